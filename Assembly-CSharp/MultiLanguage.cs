using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Text by key in the current language, from the "language_pack" table of the "ClientProto" bundle:
/// a header row, then one row a key with its text in the MWlanguage order (key, Tz, Ch, En).
/// A key the pack lacks comes back as itself. The language is kept in PlayerPrefs.
/// </summary>
public class MultiLanguage
{
	private const string KEY_LANGUAGE = "KEY_LANGUAGE";

	private static MultiLanguage instance;
	private static Dictionary<string, string[]> languagePack = new Dictionary<string, string[]>();

	private List<iLanguageChanged> listeners = new List<iLanguageChanged>();

	public static MultiLanguage getInstance()
	{
		if (instance == null)
			instance = new MultiLanguage();
		return instance;
	}

	public static void InitLanaugePack()
	{
		TextAsset txt = Globals.Instance.BundleManager.LoadResource<TextAsset>("ClientProto", "language_pack", false);
		string[,] grid = CSVReader.SplitCsvGrid(txt.ToString());
		languagePack.Clear();
		for (int i = 1; i < grid.GetUpperBound(1); i++) {
			if (string.IsNullOrEmpty(grid[0, i]))
				continue;
			string[] texts = new string[(int)MWlanguage.TOTAL_LANGUAGE];
			for (int j = 0; j < texts.Length; j++)
				texts[j] = grid[j + 1, i];
			languagePack[grid[0, i]] = texts;
		}
	}

	public static MWlanguage getCurrentLanguage {
		get {
			return (MWlanguage)PlayerPrefs.GetInt(KEY_LANGUAGE, (int)MWlanguage.Tz);
		}
	}

	/// <summary>
	/// Stores the language, then tells every listener.
	/// </summary>
	public static void setCurrentLanguage(MWlanguage lang)
	{
		PlayerPrefs.SetInt(KEY_LANGUAGE, (int)lang);
		PlayerPrefs.Save();
		foreach (iLanguageChanged l in getInstance().listeners.ToArray())
			l.OnLanguageChanged();
	}

	/// <summary>
	/// Suffix of the language's art names, e.g. "banner1_en".
	/// </summary>
	public static string getPrefix()
	{
		return getCurrentLanguage.ToString().ToLower();
	}

	/// <summary>
	/// The text of key, formatted with args when any are given.
	/// </summary>
	public static string Format(string key, params object[] args)
	{
		string text = key;
		string[] texts;
		int lang = (int)getCurrentLanguage;
		if (key != null && languagePack.TryGetValue(key, out texts) && !string.IsNullOrEmpty(texts[lang]))
			text = texts[lang];
		return args.Length > 0 ? string.Format(text, args) : text;
	}

	public void addListener(iLanguageChanged l)
	{
		listeners.Add(l);
	}

	public void removeListener(iLanguageChanged l)
	{
		listeners.Remove(l);
	}
}
