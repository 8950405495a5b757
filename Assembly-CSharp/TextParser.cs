using System.Text.RegularExpressions;

/// <summary>
/// Replaces the tags in a text ("{name}", letters only, so "{0}" is left alone) with what the
/// owner answers for them: each tag found is reported, then swapped for the owner's text.
/// </summary>
public class TextParser
{
	public const string TAGUSERNAME = "{username}";

	public interface ITextParserInterface
	{
		string ParserDidContainsElement(string tag, string contentString);
		string ParserWillReplaceElement(string tag, string contentString);
	}

	private static readonly Regex TAG = new Regex("\\{[A-Za-z_]+\\}");
	private ITextParserInterface owner;

	public TextParser(ITextParserInterface owner)
	{
		this.owner = owner;
	}

	public string parse(string text)
	{
		if (string.IsNullOrEmpty(text) || owner == null)
			return text;
		return TAG.Replace(text, m => {
			owner.ParserDidContainsElement(m.Value, text);
			return owner.ParserWillReplaceElement(m.Value, text);
		});
	}
}
