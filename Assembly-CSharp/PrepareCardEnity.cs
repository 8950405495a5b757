/*
 * Holds one card's place in the battle team: its slot position, friend flag, owner UUID and a
 * level offset. CurrentLevel is the card's level at construction plus DeductLevelPoint, so a
 * DeductLevelPoint of -2 on a level 10 card gives 8.
 */
using UnityEngine;

public class PrepareCardEnity{
	int  _currentLv;
	int  _reduceLevelPoint;
	int  _increaseLevelPoint;
	int  _position;
	CardEntity _refEntity;
	bool _isFriend;
    string _uuid;
	public PrepareCardEnity(CardEntity c, int position, bool isfd,string uuid){
		// The level is read once here, so a later change to the card, or setting Card, does not
		// change CurrentLevel.
		_currentLv = c.Level;
		_reduceLevelPoint = 0;
		_increaseLevelPoint = 0;
		_position = position;
		_refEntity = c;
		_isFriend = isfd;
        _uuid = uuid;
	}

	public int Position{
		set{ _position = value;}
		get{ return _position;}
	}

	public int DeductLevelPoint{
		set{ _reduceLevelPoint = value; }
		get{ return _reduceLevelPoint; }
	}

	public int IncreaseLevelPoint{
		set{ _increaseLevelPoint = value;}
		get{ return _increaseLevelPoint; }
	}
	public CardEntity Card{
		set{_refEntity = value;}
		get{return _refEntity;}
	}

	public int CurrentLevel{
		get{ return _currentLv + _reduceLevelPoint; }
	}

	public bool IsFriend{
		get{return _isFriend;}
	}

    public string playerUUID{
        get { return _uuid; }
        set { _uuid = value; }
    }
}
