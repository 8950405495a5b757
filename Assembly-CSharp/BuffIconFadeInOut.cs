/*
 * Cycles one Image through buff icons: each fades in over 0.2 s and stays for 1 s. When more than
 * one icon is held, it then fades out over 0.2 s and the next one fades in. Icons are keyed by
 * their buff's category, so a new icon of a known category replaces the old entry in place without
 * restarting the cycle. Adding the first icon starts the cycle, and a single remaining icon stays
 * visible.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;

public class BuffIconFadeInOut : MonoBehaviour {
	/**
	 * FadeIn - 1秒 - FadeOut - 結束
	 * 
	 * 1 成功新增
	 * 2 會取代
	 * */
	public enum PlayMode
	{
		PLAY,
		REVERT
	}
	public enum PlayStep
	{
		Fade_In,
		Showing,
		Fade_Out,
	}

	private UnityEngine.UI.Image img;
	
	/// <summary>
	/// Holds at most one entry per buff category; currentIdx is the entry on screen.
	/// </summary>
	public List<BuffIconStruct> currentIconList = new List<BuffIconStruct>();
	private int currentIdx = 0;

	private PlayStep step = PlayStep.Fade_In;

	void Awake()
	{



	}

	public void SetTextureAndStartAnim(BuffIconStruct texList)
	{
		// A replaced entry takes effect at its next fade-in; the sprite on screen is not changed
		// here.
		for(int a = 0 ; a < currentIconList.Count ; a++)
		{
			if(SkillManager.Instance.GetBuffStaticDataById(currentIconList[a].buffID).category == SkillManager.Instance.GetBuffStaticDataById(texList.buffID).category)
			{
				//覆汰
				currentIconList[a] = texList;
				return ;
			}
		}

		currentIconList.Add(texList);

		Start_FadeInOut();
	}


	void Start_FadeInOut()
	{

		// With three or more icons the cycle is already running and reaches the new one by itself.
		// With two, if the first is still fading in or waiting, WaitASecond starts the fade-out.
		if(currentIconList.Count == 1)
		{
			Start_FadeIn();
		}
		else
		if(currentIconList.Count == 2)
		{
			if(step == PlayStep.Showing)
			{
				Start_FadeOut();
			}
		}
	}

	void Start_FadeIn()
	{

		step = PlayStep.Fade_In;

		if(img == null)
		{
			img = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		Sprite sp = Utils.TextureToSprite(currentIconList[currentIdx].tex);
		img.sprite = sp;
		
		Hashtable args = new Hashtable();
		// The shared tween name lets DestroyThisComp stop whichever fade is running.
		args.Add("name","BuffFadeInOut");
		args.Add("from",0f);
		args.Add("to",1f);
		args.Add("time",0.2f);
		args.Add("easetype",iTween.EaseType.easeInOutSine);
		args.Add("onupdate","UpdateImage");
		args.Add("oncomplete","CompleteFadeIn");
		iTween.ValueTo(this.gameObject,args);		

	}

	void UpdateImage(float f)
	{
		img.color = new Color(img.color.r,img.color.g,img.color.b,f);
	}

	void CompleteFadeIn()
	{
		StartCoroutine(WaitASecond());

	}

	IEnumerator WaitASecond()
	{
		yield return new WaitForSeconds(1f);
		
		step = PlayStep.Showing;

		if(currentIconList.Count > 1)
		{				
			Start_FadeOut();				
		}

	}

	void Start_FadeOut()
	{
		step = PlayStep.Fade_Out;

		Hashtable args = new Hashtable();
		args.Add("name","BuffFadeInOut");
		args.Add("from",1f);
		args.Add("to",0f);
		args.Add("time",0.2f);
		args.Add("easetype",iTween.EaseType.easeInOutSine);
		args.Add("onupdate","UpdateImage");
		args.Add("oncomplete","CompleteFadeOut");
		iTween.ValueTo(this.gameObject,args);	

	}

	void CompleteFadeOut()
	{
		//if there's more texture in list, keep playing
		if(currentIconList.Count > 0)
		{
			// The index wraps: with two icons it goes 0, 1, 0; with one it stays 0, so the same
			// icon fades in again.
			currentIdx++;
			if(currentIdx >= currentIconList.Count)
			{
				currentIdx = 0;                               
			}
			Start_FadeIn();
		}
	}

	/// <summary>
	/// Removes the first entry whose category matches the given buff's category and returns how
	/// many remain. If one is left and the image shows a different texture, CompleteFadeOut is
	/// called at once to fade in the remaining icon.
	/// </summary>
	public int RemoveBuff(int id)
	{	
		BuffIconStruct buff = null;
		foreach(BuffIconStruct icon in currentIconList)
		{
			if(SkillManager.Instance.GetBuffStaticDataById(icon.buffID).category == SkillManager.Instance.GetBuffStaticDataById(id).category)
			{
				buff = icon;
				break;
			}
		}

		if(buff != null)
		{
			currentIconList.Remove(buff);
		}		

		if(currentIconList.Count == 1)
		{
			if(img.sprite.texture != currentIconList[0].tex)
			{
				//播放
				CompleteFadeOut();
			}
		}

		return currentIconList.Count;
	}

	public void DestroyThisComp()
	{
		iTween.StopByName(this.gameObject,"BuffFadeInOut");
		// Alpha 0 hides the icon once the tween is stopped.
		img.color = new Color(1f,1f,1f,0f);

		Destroy(this);
	}
}
