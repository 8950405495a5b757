/*
 * Shows a string in a Text component one character at a time, adding the next character each time
 * a countdown of AUTO_TEXT_FILL_SPEED seconds runs out in Update. Callers either set one string or
 * hand over a queue and pull each line with next while haveNext holds; showFullText skips the
 * animation and isDisplayEnd reports when every character is shown.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class AutoFillText : MonoBehaviour {
	
	/// <summary>
	/// Counts characters already appended, not words; isDisplayEnd compares it with the text
	/// length.
	/// </summary>
	int	wordCounter;
	public Text txt;
	
	private float curduration = AUTO_TEXT_FILL_SPEED;
	
	public static float AUTO_TEXT_FILL_SPEED = 0.1f;
	private Queue<string> listOfScript = new Queue<string>();
	
	private string orginalText = string.Empty;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		curduration -= Time.deltaTime;

		if(orginalText.Length > 0) {
			char[] ch = orginalText.ToCharArray();
			// With 0.1 s and "Hi", "H" shows after 0.1 s and "Hi" after 0.2 s; the timer keeps
			// counting while idle, so the first character can appear on the very next frame.
			if(wordCounter<ch.Length && curduration <= 0f) {
				txt.text = txt.text+ch[wordCounter];
				wordCounter++;
				curduration = AUTO_TEXT_FILL_SPEED;
			}
		}
	}
	
	
	public void setText(string text)
	{
		clean ();
		orginalText = text;
		
	}
	
	public void setText(Queue<string> q)
	{
		listOfScript = q;
	}
	
	public void next()
	{
		if(listOfScript.Count>0)
		{
			string sayntg=listOfScript.Dequeue();
			setText(sayntg);
		}
	}
	
	public bool haveNext()
	{
		return listOfScript.Count>0;
	}
	
	public void clean()
	{
		txt.text = string.Empty;
		orginalText = string.Empty;
		wordCounter=0;
	}
	
	public void showFullText()
	{
		txt.text = orginalText;
		char[] ch = orginalText.ToCharArray();
		wordCounter=ch.Length;
	}
	
	public bool isDisplayEnd()
	{
		bool ended = false;
		char[] ch = orginalText.ToCharArray();
		if(wordCounter>=ch.Length){
			ended = true;
		}
		
		return ended;
	}
}
