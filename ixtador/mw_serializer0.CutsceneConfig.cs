/*
 * Converts three configuration types to and from the protocol-buffers wire format by using
 * protobuf-net's ProtoReader and ProtoWriter: it reads CostumeConfig, writes and reads
 * CutsceneConfig, and writes DanceConfig. Each Read walks field headers until the reader reports
 * the end of the current message. It creates the target object on the first field and fills fields
 * by number. It hands nested TFloat or TTFloat values to their own Read overloads inside a
 * StartSubItem/EndSubItem pair. Each Write first checks that the object is exactly the expected
 * type. It then emits fields in ascending number order: integers always, strings and nested
 * objects only when non-null, and any stored extension data last. Unknown fields met by a Read are
 * kept as extension data, so the next Write can emit them again.
 */
using System;
using ixtador;


public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel {
/// <summary>
/// Fills a CostumeConfig from the reader and returns it. Pass an existing instance to merge
/// incoming fields into it, or pass null to have one created. Fields 1–17 are integers or strings,
/// and fields 18–24 are nested TTFloat messages. The result is never null.
/// </summary>
private static global::ixtador.CostumeConfig Read(global::ixtador.CostumeConfig obj, global::ProtoBuf.ProtoReader source){
	int fieldNumber;
	// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item. When this
	// method runs inside a parent's StartSubItem, the loop stops at the nested message's boundary
	// instead of consuming the parent's fields.
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
		case 1:
			// The object is created lazily, only once a field is actually present. NoteObject
			// registers the new instance with the reader as the object under construction. Every
			// case repeats this guard because any field number may arrive first.
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// Each integer read overwrites the field. If the same field number appears twice on
			// the wire, the last value wins. For example, field 1 sent as 5 and then 9 leaves id
			// at 9.
			obj.id = source.ReadInt32();
			continue;
		case 2:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// ReadString's result is assigned only when non-null. A null result therefore keeps
			// whatever name the merged-into instance already had, while an empty string still
			// replaces it.
			string name; name = source.ReadString(); if (name != null) obj.name = name;
			continue;
		case 3:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string modelName; modelName = source.ReadString(); if (modelName != null) obj.modelName = modelName;
			continue;
		case 4:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string icon; icon = source.ReadString(); if (icon != null) obj.icon = icon;
			continue;
		case 5:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// costMoney, costRmb and level follow the same last-value-wins rule as id. A field
			// that is absent from the stream keeps its prior or default value.
			obj.costMoney = source.ReadInt32();
			continue;
		case 6:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.costRmb = source.ReadInt32();
			continue;
		case 7:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.level = source.ReadInt32();
			continue;
		case 8:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string normalAttack1; normalAttack1 = source.ReadString(); if (normalAttack1 != null) obj.normalAttack1 = normalAttack1;
			continue;
		case 9:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string normalAttack2; normalAttack2 = source.ReadString(); if (normalAttack2 != null) obj.normalAttack2 = normalAttack2;
			continue;
		case 10:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string normalSkill; normalSkill = source.ReadString(); if (normalSkill != null) obj.normalSkill = normalSkill;
			continue;
		case 11:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string specialSkill; specialSkill = source.ReadString(); if (specialSkill != null) obj.specialSkill = specialSkill;
			continue;
		case 12:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.norAtk = source.ReadInt32();
			continue;
		case 13:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.norSkill = source.ReadInt32();
			continue;
		case 14:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.SpeSkill = source.ReadInt32();
			continue;
		case 15:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.hp = source.ReadInt32();
			continue;
		case 16:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.atk = source.ReadInt32();
			continue;
		case 17:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.defense = source.ReadInt32();
			continue;
		case 18:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			// The current hit value is passed into the nested Read, so an existing TTFloat is
			// merged into rather than replaced. StartSubItem reads the length prefix and limits
			// the nested read to that many bytes. EndSubItem then checks that the nested message
			// was consumed to its end before control returns here.
			global::ixtador.TTFloat hit; hit = obj.hit;
			var subItemToken18 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TTFloat hit2 = Read(hit, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken18, source);
			// The nested Read returns a non-null object when it creates or receives one. The null
			// check keeps the existing hit reference whenever the result is null.
			if (hit2 != null) obj.hit = hit2;
			
			continue;
		case 19:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			// cri, par, dod, res, pen and aspd repeat the hit pattern exactly: start a sub-item,
			// merge into the current value, end the sub-item, and assign only a non-null result.
			global::ixtador.TTFloat cri; cri = obj.cri;
			var subItemToken19 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TTFloat cri2 = Read(cri, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken19, source);
			if (cri2 != null) obj.cri = cri2;
			
			continue;
		case 20:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			global::ixtador.TTFloat par; par = obj.par;
			var subItemToken20 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TTFloat par2 = Read(par, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken20, source);
			if (par2 != null) obj.par = par2;
			
			continue;
		case 21:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			global::ixtador.TTFloat dod; dod = obj.dod;
			var subItemToken21 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TTFloat dod2 = Read(dod, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken21, source);
			if (dod2 != null) obj.dod = dod2;
			
			continue;
		case 22:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			global::ixtador.TTFloat res; res = obj.res;
			var subItemToken22 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TTFloat res2 = Read(res, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken22, source);
			if (res2 != null) obj.res = res2;
			
			continue;
		case 23:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			global::ixtador.TTFloat pen; pen = obj.pen;
			var subItemToken23 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TTFloat pen2 = Read(pen, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken23, source);
			if (pen2 != null) obj.pen = pen2;
			
			continue;
		case 24:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			global::ixtador.TTFloat aspd; aspd = obj.aspd;
			var subItemToken24 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TTFloat aspd2 = Read(aspd, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken24, source);
			if (aspd2 != null) obj.aspd = aspd2;
			
			continue;
		default:
			if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// Any field number outside 1–24 is stored on obj as extension data instead of being
			// dropped. The break leaves only the switch, so the while loop keeps reading headers.
			source.AppendExtensionData(obj);
			break;
		}
	}
	// Input with no fields at all, such as an empty sub-item, still yields a fresh default
	// CostumeConfig. Callers therefore never receive null.
	if (obj == null) { obj = new global::ixtador.CostumeConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
	return obj;
}
/// <summary>
/// Serializes a CutsceneConfig into dest. obj must be non-null, because GetType is called on it at
/// once. Only the exact type is accepted, and a derived instance causes ThrowUnexpectedSubtype
/// instead of a silent write that would lose its extra data.
/// </summary>
private static void Write(global::ixtador.CutsceneConfig obj, global::ProtoBuf.ProtoWriter dest){
	if(obj.GetType() != typeof(global::ixtador.CutsceneConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.CutsceneConfig), obj.GetType());
	
	// Integer fields are written unconditionally, even at zero. For id = 0 the output is the
	// header byte (1 << 3 | 0) = 0x08 followed by a single 0x00 varint byte.
	int id = obj.id;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
	
	global::ixtador.Enums.CutSceneFunction func = obj.func;
	// The enum goes out as a varint of its integer value. The switch accepts only the 21 listed
	// members. Any other value, including one not defined by the enum, reaches ThrowEnumException
	// instead of being written.
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		switch (((global::ixtador.Enums.CutSceneFunction)func)) {
			case global::ixtador.Enums.CutSceneFunction.ENUM_WAIT_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_WAIT_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_SOUND_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_SOUND_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_LOAD_RES_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_LOAD_RES_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_ANIMATION_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_ANIMATION_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_TEXT_NOTE_BOX_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_TEXT_NOTE_BOX_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_EFFECT_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_EFFECT_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_DESTROY_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_DESTROY_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_BACK_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_BACK_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_BGM_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_BGM_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_EFFECT_DELAY_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_EFFECT_DELAY_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_ENABLE_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_ENABLE_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_LOAD_SILENCE_RES_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_LOAD_SILENCE_RES_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_SHAKE_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_SHAKE_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_FADE_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_FADE_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_MOVE_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_MOVE_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_ZOOM_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_ZOOM_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_POS_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_POS_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_DIR_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_DIR_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_CAMERA_FUNC:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_CAMERA_FUNC, dest);
				break;
			case global::ixtador.Enums.CutSceneFunction.ENUM_F_NUM:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::ixtador.Enums.CutSceneFunction.ENUM_F_NUM, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ((global::ixtador.Enums.CutSceneFunction)func));
				break;
		}
	
	
	// sceneId and actorId are fields 3 and 4. Like id, they are always emitted, so a reader sees
	// explicit zeros rather than absent fields.
	int sceneId = obj.sceneId;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(sceneId, dest);
	
	int actorId = obj.actorId;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(actorId, dest);
	
	// A null duration writes nothing, so field 5 is simply absent. Otherwise the WireType.String
	// header marks it length-delimited. StartSubItem reserves room for the length, the TFloat
	// overload writes the body, and EndSubItem fills in the final length.
	global::ixtador.TFloat duration = obj.duration;
	if (duration != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(duration, dest);
		Write(duration, dest); 
		global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
	}
	
	// Strings are skipped only when null. An empty string is still written as a field 6 header
	// with a zero length, and Read then assigns it because it is non-null.
	string text = obj.text;
	if (text != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.ProtoWriter.WriteString(text, dest);
	}
	
	// text_eng, anim and extra follow the same null-skip rule under field numbers 7, 8 and 11.
	// They are interleaved with the always-written integer fields 9 and 10 so that the output
	// stays in ascending field order.
	string text_eng = obj.text_eng;
	if (text_eng != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.ProtoWriter.WriteString(text_eng, dest);
	}
	
	string anim = obj.anim;
	if (anim != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.ProtoWriter.WriteString(anim, dest);
	}
	
	// slot and dontWait are plain Int32 fields. Every call writes them with Variant headers for
	// fields 9 and 10, whatever their values.
	int slot = obj.slot;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(slot, dest);
	
	int dontWait = obj.dontWait;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(dontWait, dest);
	
	string extra = obj.extra;
	if (extra != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.ProtoWriter.WriteString(extra, dest);
	}
	
	// AppendExtensionData writes out any unknown fields that Read stored on this object, placed
	// after the known fields. A CutsceneConfig read from newer data therefore writes those extra
	// fields back out instead of losing them.
	global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads a CutsceneConfig with the same merge and lazy-creation rules as the CostumeConfig reader.
/// It handles fields 1–11: integers, strings, an enum in field 2 and a nested TFloat in field 5.
/// </summary>
private static global::ixtador.CutsceneConfig Read(global::ixtador.CutsceneConfig obj, global::ProtoBuf.ProtoReader source){
	int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) {
		switch (fieldNumber) {
		case 1:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.id = source.ReadInt32();
			continue;
		case 2:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// func starts at the enum's default and is overwritten only by a recognised wire
			// value. The matching Write emits each member's integer value, so a round trip
			// reproduces the same number.
			global::ixtador.Enums.CutSceneFunction func = default(global::ixtador.Enums.CutSceneFunction);
			int funcValue = source.ReadInt32();
			// Wire values 0–20 map one-to-one onto named members; for example, 13 becomes
			// ENUM_SCREEN_SHAKE_FUNC. Any other integer, negative or above 20, reaches
			// ThrowEnumException, so an out-of-range value is never stored.
			switch (funcValue) {
				case 0:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_WAIT_FUNC;
					break;
				case 1:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_SOUND_FUNC;
					break;
				case 2:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_LOAD_RES_FUNC;
					break;
				case 3:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_ANIMATION_FUNC;
					break;
				case 4:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_TEXT_NOTE_BOX_FUNC;
					break;
				case 5:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_EFFECT_FUNC;
					break;
				case 6:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_FUNC;
					break;
				case 7:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_DESTROY_FUNC;
					break;
				case 8:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_MOVE_TO_BACK_FUNC;
					break;
				case 9:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_BGM_FUNC;
					break;
				case 10:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_EFFECT_DELAY_FUNC;
					break;
				case 11:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_ENABLE_FUNC;
					break;
				case 12:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_LOAD_SILENCE_RES_FUNC;
					break;
				case 13:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_SHAKE_FUNC;
					break;
				case 14:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_FADE_FUNC;
					break;
				case 15:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_MOVE_FUNC;
					break;
				case 16:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_SCREEN_ZOOM_FUNC;
					break;
				case 17:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_POS_FUNC;
					break;
				case 18:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_SET_ACTOR_DIR_FUNC;
					break;
				case 19:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_PLAY_CAMERA_FUNC;
					break;
				case 20:
					func = global::ixtador.Enums.CutSceneFunction.ENUM_F_NUM;
					break;
				default:
					source.ThrowEnumException(typeof(global::ixtador.Enums.CutSceneFunction), funcValue);
					break;
			}
			
			// func2 is only an alias for obj. obj cannot be null here because the guard at the top
			// of this case created it if needed.
			global::ixtador.CutsceneConfig func2 = obj;
			func2.func = func;
			
			continue;
		case 3:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.sceneId = source.ReadInt32();
			continue;
		case 4:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.actorId = source.ReadInt32();
			continue;
		case 5:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			
			// The existing duration is handed to the TFloat overload so it can be merged into.
			// StartSubItem and EndSubItem bound the nested read, as they do for the TTFloat fields
			// of CostumeConfig.
			global::ixtador.TFloat duration; duration = obj.duration;
			var subItemToken5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
			global::ixtador.TFloat duration2 = Read(duration, source); 
			global::ProtoBuf.ProtoReader.EndSubItem(subItemToken5, source);
			if (duration2 != null) obj.duration = duration2;
			
			continue;
		case 6:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// text, text_eng, anim and extra keep their previous values when ReadString yields
			// null. A non-null read always replaces them, even with an empty string.
			string text; text = source.ReadString(); if (text != null) obj.text = text;
			continue;
		case 7:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string text_eng; text_eng = source.ReadString(); if (text_eng != null) obj.text_eng = text_eng;
			continue;
		case 8:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string anim; anim = source.ReadString(); if (anim != null) obj.anim = anim;
			continue;
		case 9:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// slot and dontWait are read as raw Int32 values with no range checks. Any integer the
			// writer produced is accepted unchanged.
			obj.slot = source.ReadInt32();
			continue;
		case 10:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			obj.dontWait = source.ReadInt32();
			continue;
		case 11:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			string extra; extra = source.ReadString(); if (extra != null) obj.extra = extra;
			continue;
		default:
			if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			// Unrecognised field numbers are appended to obj's extension data, which the
			// CutsceneConfig Write emits again at its end.
			source.AppendExtensionData(obj);
			break;
		}
	}
	// An input with no fields produces a default CutsceneConfig, not null, so callers can
	// dereference the result without a check.
	if (obj == null) { obj = new global::ixtador.CutsceneConfig(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
	return obj;
}
/// <summary>
/// Serializes a DanceConfig with the same conventions: an exact-type check, ascending fields 1–15,
/// integers always written, and strings and nested objects written only when non-null. Nested
/// values use the TFloat overload for startTime, duration, b1 and b3, and the TTFloat overload for
/// k4 and b4.
/// </summary>
private static void Write(global::ixtador.DanceConfig obj, global::ProtoBuf.ProtoWriter dest){
	if(obj.GetType() != typeof(global::ixtador.DanceConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ixtador.DanceConfig), obj.GetType());
	
	// activityName and activityName_eng are fields 1 and 2. A null value omits the field entirely,
	// leaving a reader's existing value untouched after a merge.
	string activityName = obj.activityName;
	if (activityName != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.ProtoWriter.WriteString(activityName, dest);
	}
	
	string activityName_eng = obj.activityName_eng;
	if (activityName_eng != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
		global::ProtoBuf.ProtoWriter.WriteString(activityName_eng, dest);
	}
	
	int fightScene = obj.fightScene;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(fightScene, dest);
	
	// startTime and duration are separate length-delimited sub-items. Each has its own token from
	// StartSubItem, which must be passed back to EndSubItem in the same nested order.
	global::ixtador.TFloat startTime = obj.startTime;
	if (startTime != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(startTime, dest);
		Write(startTime, dest); 
		global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
	}
	
	global::ixtador.TFloat duration = obj.duration;
	if (duration != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(duration, dest);
		Write(duration, dest); 
		global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
	}
	
	// randomCost, k1, k2, b2 and k3 are always written as Variant Int32 fields 6, 7, 9, 10 and 11.
	// Zero values are kept on the wire rather than treated as absent.
	int randomCost = obj.randomCost;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(randomCost, dest);
	
	int k1 = obj.k1;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(k1, dest);
	
	// b1 and b3 are TFloat sub-items like startTime. b2 between them is a plain integer, so the
	// names k and b do not by themselves indicate the field's type.
	global::ixtador.TFloat b1 = obj.b1;
	if (b1 != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(b1, dest);
		Write(b1, dest); 
		global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
	}
	
	int k2 = obj.k2;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(k2, dest);
	
	int b2 = obj.b2;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(b2, dest);
	
	int k3 = obj.k3;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(k3, dest);
	
	global::ixtador.TFloat b3 = obj.b3;
	if (b3 != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(b3, dest);
		Write(b3, dest); 
		global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
	}
	
	// k4 and b4 are TTFloat, not TFloat. The call resolves to the TTFloat Write overload, the same
	// type the CostumeConfig reader parses for fields 18–24.
	global::ixtador.TTFloat k4 = obj.k4;
	if (k4 != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(k4, dest);
		Write(k4, dest); 
		global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
	}
	
	global::ixtador.TTFloat b4 = obj.b4;
	if (b4 != null) {
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(b4, dest);
		Write(b4, dest); 
		global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
	}
	
	// c4 is the last known field, 15, and is always written even when zero.
	int c4 = obj.c4;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
	global::ProtoBuf.ProtoWriter.WriteInt32(c4, dest);
	
	// Extension data stored on this DanceConfig is emitted after field 15, so unknown fields
	// follow all known ones in the output.
	global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
}
}
