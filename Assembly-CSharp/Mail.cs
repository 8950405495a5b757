/*
 * Holds one mail's uid, title, description and date, fixed by the constructor, plus a growable
 * list of reward Items.
 */
using System.Collections.Generic;
using UnityEngine;

public class Mail {
	private int _mailUID;

	private string _mailTitle;

	private string _mailDesc;

	private string _mailDate;

	private List<Item> rewardLists = new List<Item>();

	public int MailUID {
		get {
			return this._mailUID;
		}
	}

	public string MailTitle {
		get {
			return this._mailTitle;
		}
	}

	public string MailDesc {
		get {
			return this._mailDesc;
		}
	}

	public string MailDate {
		get {
			return this._mailDate;
		}
	}

	public Mail(int mailuid, string mailtitle, string maildesc, string date) {
		this._mailUID = mailuid;
		this._mailTitle = mailtitle;
		this._mailDesc = maildesc;
		this._mailDate = date;
	}

	public void addItem(Item reward) {
		this.rewardLists.Add(reward);
	}

	public List<Item> getRewardList() {
		// Returns the internal list itself, so changes made through it alter this mail's rewards.
		return this.rewardLists;
	}

	/// <summary>
	/// An overload taking a uid, not an override of object.Equals, so it compares only MailUID.
	/// </summary>
	public bool Equals(int mailuid) {
		return this._mailUID == mailuid;
	}
}
