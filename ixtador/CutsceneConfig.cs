/*
 * Defines one cutscene step record for protobuf-net, with tags 1 to 11, plus a rule table that
 * holds a single entry. The func property is an Enums.CutSceneFunction value written as a varint.
 * The only rule checks func against that enum by name, and every other property has no rule.
 */
namespace ixtador
{
	using System;
        using System.Collections.Generic;
        
	using global::ProtoBuf;
	
	
	[System.Serializable()]
	[ProtoContract(Name=@"CutsceneConfig")]
	public class CutsceneConfig : global::ProtoBuf.IExtensible
	{
		
		private int _id;
		/// <summary>
		/// On a fresh instance _func holds the enum's zero value until it is read or set.
		/// </summary>
		private Enums.CutSceneFunction _func;
		private int _sceneId;
		private int _actorId;
		private TFloat _duration;
		private string _text;
		private string _text_eng;
		private string _anim;
		private int _slot;
		private int _dontWait;
		private string _extra;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// TwosComplement on an enum writes its underlying integer. Renumbering the enum's members
		/// changes which member existing data decodes to.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"func", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Enums.CutSceneFunction func
		{
			get { return _func; }
			set { _func = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sceneId
		{
			get { return _sceneId; }
			set { _sceneId = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"actorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int actorId
		{
			get { return _actorId; }
			set { _actorId = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public TFloat duration
		{
			get { return _duration; }
			set { _duration = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string text
		{
			get { return _text; }
			set { _text = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"text_eng", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string text_eng
		{
			get { return _text_eng; }
			set { _text_eng = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"anim", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string anim
		{
			get { return _anim; }
			set { _anim = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slot
		{
			get { return _slot; }
			set { _slot = value; }
		}
		/// <summary>
		/// dontWait is an int, not a bool, and has no rule bounding it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"dontWait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dontWait
		{
			get { return _dontWait; }
			set { _dontWait = value; }
		}
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"extra", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string extra
		{
			get { return _extra; }
			set { _extra = value; }
		}
		/// <summary>
		/// Returning null leaves protobuf-net nowhere to keep undeclared tags, so they are not
		/// retained.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
    public class CutsceneConfig_ValidateInfo
        {
            public static Dictionary<string, string> m_validateDefine;

            static CutsceneConfig_ValidateInfo()
            {
                m_validateDefine = new Dictionary<string, string>();
				// The rule names the enum as CutSceneFunction, without the Enums prefix used in
				// the property's type.
				m_validateDefine.Add("func","Enum(\"CutSceneFunction\")");
            }
        }
}
