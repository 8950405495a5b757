/*
 * Holds one flat record of integer fields and four float fields behind get/set properties, with no
 * logic beyond storage. The four float setters (propertyPer, behaviourAttackPer, behaviourHurtPer,
 * extraParamPer) treat their input as a percentage and store it divided by 100. Every other
 * property stores and returns its value unchanged.
 */
using UnityEngine;

public class PassiveStaticData 
{
	private int _id;
	private int _nameId;
	private int _lv;
	private int _descriptionId;
	private int _buffId;
	private int _activeEffect;
	private int _deactiveEffect;
	private int _propertyType;
    private int _propertyAbs;
    private float _propertyPer;
	private int _BehaviourAttackType;
    private int _BehaviourAttackAbs;
    private float _BehaviourAttackPer;
	private int _BehaviourHurtType;
    private int _BehaviourHurtAbs;
    private float _BehaviourHurtPer;
	private int _extraParamType;
    private int _extraParamAbs;
    private float _extraParamPer;
	private int _triggerFirstPos;
	private int _condition1;
	private int _condition2;
	private int _target;
	private int _triggeringTime;
	
	/// <summary>
	/// Sets nothing, so every field starts at 0 until its setter runs.
	/// </summary>
	public PassiveStaticData(){
	}

	public int condition2 
	{
		get
		{
			return _condition2;
		}
		set
		{
			_condition2 = value;
		}
	}

	public int condition1 
	{
		get
		{
			return _condition1;
		}
		set
		{
			_condition1 = value;
		}
	}

	public int triggerFirstPos 
	{
		get
		{
			return _triggerFirstPos;
		}
		set
		{
			_triggerFirstPos = value;
		}
	}

	/// <summary>
	/// The property is spelled extraParmType, not extraParamType; it reads and writes
	/// _extraParamType.
	/// </summary>
	public int extraParmType 
	{
		get
		{
			return _extraParamType;
		}
		set
		{
			_extraParamType = value;
		}
	}
	
	public float extraParamPer 
    {
        get
        {
            return _extraParamPer;
        }
        set
        {
            // A setter input of 150 is stored as 1.5. The getter returns that stored fraction, so
            // passing a read value back into this setter divides it again, turning 1.5 into 0.015.
            _extraParamPer = value / 100.0f;
        }
	}

	public int extraParamAbs 
	{
		get
		{
			return _extraParamAbs;
		}
		set
		{
			_extraParamAbs = value;
		}
	}

	public float behaviourHurtPer 
	{
		get
		{
			return _BehaviourHurtPer;
		}
		set
		{
            _BehaviourHurtPer = value / 100.0f;
		}
	}

	public int behaviourHurtAbs 
	{
		get
		{
			return _BehaviourHurtAbs;
		}
		set
		{
			_BehaviourHurtAbs = value;
		}
	}

	public int behaviourHurtType 
	{
		get
		{
			return _BehaviourHurtType;
		}
		set
		{
			_BehaviourHurtType = value;
		}
	}

	public float behaviourAttackPer 
	{
		get
		{
			return _BehaviourAttackPer;
		}
		set
		{
            _BehaviourAttackPer = value / 100.0f;
		}
	}

	public int behaviourAttackAbs 
	{
		get
		{
			return _BehaviourAttackAbs;
		}
		set
		{
			_BehaviourAttackAbs = value;
		}
	}

	public int behaviourAttackType 
	{
		get
		{
			return _BehaviourAttackType;
		}
		set
		{
				_BehaviourAttackType = value;
		}
	}

	public float propertyPer 
	{
		get
		{
			return _propertyPer;
		}
		set
		{
            // Works like the other percentage setters: an int such as 7 converts to float
            // implicitly and is stored as 0.07, not 0.
            _propertyPer = value / 100.0f;
		}
	}

	public int propertyAbs 
	{
		get
		{
			return _propertyAbs;
		}
		set
		{
			_propertyAbs = value;
		}
	}

	public int propertyType 
	{
		get
		{
			return _propertyType;
		}
		set
		{
			_propertyType = value;
		}
	}

	public int triggeringTime 
	{
		get
		{
			return _triggeringTime;
		}
		set
		{
			_triggeringTime = value;
		}
	}

	public int target 
	{
		get
		{
			return _target;
		}
		set
		{
			_target = value;
		}
	}

	public int id 
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

	public int nameId 
	{
		get
		{
			return _nameId;
		}
		set
		{
			_nameId = value;
		}
	}

	public int lv 
	{
		get
		{
			return _lv;
		}
		set
		{
			_lv = value;
		}
	}

	public int descriptionId 
	{
		get
		{
			return _descriptionId;
		}
		set
		{
			_descriptionId = value;
		}
	}

	public int buffId 
	{
		get
		{
			return _buffId;
		}
		set
		{
			_buffId = value;
		}
	}

	public int activeEffect 
	{
		get
		{
			return _activeEffect;
		}
		set
		{
			_activeEffect = value;
		}
	}

	/// <summary>
	/// No property in the class checks ranges, so negative or out-of-range values are stored
	/// exactly as given.
	/// </summary>
	public int deactiveEffect 
	{
		get
		{
			return _deactiveEffect;
		}
		set
		{
			_deactiveEffect = value;
		}
	}
}
