using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

/// <summary>
/// Helpers shared by the pages and managers.
/// </summary>
public class Utils
{
	public static Sprite TextureToSprite(Texture2D tex)
	{
		if (tex == null)
			return null;
		return Sprite.Create(tex, new Rect(0, 0, tex.width, tex.height), new Vector2(0.5f, 0.5f));
	}

	/// <summary>
	/// Reads the CSV table fileName of the bundle and keys each data row by the integer in its
	/// first column; the header row is skipped. A duplicate id throws on Add.
	/// </summary>
	public static Dictionary<int, ArrayList> loadDataFromBundleAndFileName(string bundleName, string fileName)
	{
		Dictionary<int, ArrayList> list = new Dictionary<int, ArrayList>();
		TextAsset txt = Globals.Instance.BundleManager.LoadResource<TextAsset>(bundleName, fileName, false);
		string[,] grid = CSVReader.SplitCsvGrid(txt.ToString());
		for (int i = 1; i < grid.GetUpperBound(1); i++) {
			ArrayList row = new ArrayList();
			for (int j = 0; j < grid.GetUpperBound(0); j++)
				row.Add(grid[j, i]);
			list.Add(Convert.ToInt32(grid[0, i]), row);
		}
		return list;
	}

	/// <summary>
	/// Pairs up key, value, key, value ... into a dictionary, as the page bundles take them.
	/// </summary>
	public static Dictionary<string, object> dictionaryWithKeyValues(params object[] keyValues)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		for (int i = 0; i + 1 < keyValues.Length; i += 2)
			dict[(string)keyValues[i]] = keyValues[i + 1];
		return dict;
	}

	/// <summary>
	/// Rounds half away from zero, so 2.5 gives 3.
	/// </summary>
	public static float round(float value)
	{
		return (float)Math.Round(value, MidpointRounding.AwayFromZero);
	}

	public static bool isVaildEmail(string email)
	{
		return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
	}

	/// <summary>
	/// Today as 1 (Monday) to 7 (Sunday); tables keep 0 for every day.
	/// </summary>
	public static int getTodayWeekDay()
	{
		DayOfWeek day = DateTime.Now.DayOfWeek;
		return day == DayOfWeek.Sunday ? 7 : (int)day;
	}

	/// <summary>
	/// The title art of a mission mode, from the Story bundle.
	/// </summary>
	public static Sprite getMissionTypeImage(string name)
	{
		return TextureToSprite(Globals.Instance.BundleManager.LoadResource<Texture2D>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)WraupList.STORY], name, false));
	}

	public static UnityEngine.Object getAssetInBundle(WraupList module, string name)
	{
		return Globals.Instance.BundleManager.LoadResource<Sprite>(BundleManager.PRE_FAB + BundleManager.WRAPUP_MODULES[(int)module], name, false);
	}

	/// <summary>
	/// Keeps only letters, digits and underscores of a search text.
	/// </summary>
	public static string filterWithRegEx(string text)
	{
		return Regex.Replace(text, @"[^\w]", string.Empty);
	}

	/// <summary>
	/// Shows an id in groups of four, e.g. "1234-5678".
	/// </summary>
	public static string convertToUIDFormat(string uid)
	{
		if (string.IsNullOrEmpty(uid))
			return string.Empty;
		List<string> groups = new List<string>();
		for (int i = 0; i < uid.Length; i += 4)
			groups.Add(uid.Substring(i, Math.Min(4, uid.Length - i)));
		return string.Join("-", groups.ToArray());
	}

	/// <summary>
	/// Milliseconds since 1970-01-01 as local time, in the given DateTime format.
	/// </summary>
	public static string milesSecondToDateTime(string milliseconds, string format)
	{
		DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(Convert.ToInt64(milliseconds));
		return time.ToLocalTime().ToString(format);
	}
}
