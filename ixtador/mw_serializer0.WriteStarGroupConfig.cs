/*
 * Writes a StarGroupConfig to a protocol-buffer stream through a ProtoWriter. Scalar fields always
 * go out as varints. The attribute type passes through a switch that accepts only known AttrType
 * numbers. Each non-null TFloat bound is written as a length-prefixed nested message by the TFloat
 * overload of Write. Fields go out in ascending number from 1 to 12, and any extension data kept
 * on the object is appended last.
 */
using ixtador;

using global::System;
using global::ProtoBuf.Meta;

	public sealed partial class mw_serializer0 : TypeModel {
		/// <summary>
		/// Writes the star-group record. The ints and attrType are always emitted. The eight
		/// min/max pairs are nested messages, numbered 4 to 11 and skipped when null. digit is
		/// field 12.
		/// </summary>
		private static void Write(ixtador.StarGroupConfig value, global::ProtoBuf.ProtoWriter dest)
		{
			// The exact-type check runs before any field is written, so a derived StarGroupConfig
			// is refused rather than written as its base type.
			if (value.GetType() != typeof(ixtador.StarGroupConfig)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.StarGroupConfig), value.GetType());
			// tmp3, tmp and tmp2 are reused across fields, so each value is loaded once into a
			// local before its header and payload are written.
			int tmp3;
			ixtador.Enums.AttrType tmp;
			ixtador.TFloat tmp2;
			tmp3 = value.starGroup;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
			// isPet is written as an int32 like starGroup, so any value, not only 0 or 1, is sent
			// unchanged.
			tmp3 = value.isPet;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
			tmp = value.attrType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			// Only the listed enum values can be written. Any other numeric value of attrType
			// throws here, so a member added to the enum must also gain a case or writing it will
			// fail.
			switch((int)tmp)
			{
				// -1 is written as a negative int32 varint, which takes ten bytes on the wire.
				case -1: global::ProtoBuf.ProtoWriter.WriteInt32((int)-1, dest); break;
				// Each listed case writes the same number it matched; for example, attrType 27
				// goes out as the one-byte varint 27.
				case 0: global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;
				case 1: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;
				case 2: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;
				case 3: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;
				case 4: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;
				case 5: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;
				case 6: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;
				case 7: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;
				case 8: global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;
				case 9: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;
				case 10: global::ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;
				case 11: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;
				case 12: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;
				case 13: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, dest); break;
				case 14: global::ProtoBuf.ProtoWriter.WriteInt32((int)14, dest); break;
				case 15: global::ProtoBuf.ProtoWriter.WriteInt32((int)15, dest); break;
				case 16: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, dest); break;
				case 17: global::ProtoBuf.ProtoWriter.WriteInt32((int)17, dest); break;
				case 18: global::ProtoBuf.ProtoWriter.WriteInt32((int)18, dest); break;
				case 19: global::ProtoBuf.ProtoWriter.WriteInt32((int)19, dest); break;
				case 20: global::ProtoBuf.ProtoWriter.WriteInt32((int)20, dest); break;
				case 21: global::ProtoBuf.ProtoWriter.WriteInt32((int)21, dest); break;
				case 22: global::ProtoBuf.ProtoWriter.WriteInt32((int)22, dest); break;
				case 23: global::ProtoBuf.ProtoWriter.WriteInt32((int)23, dest); break;
				case 24: global::ProtoBuf.ProtoWriter.WriteInt32((int)24, dest); break;
				case 25: global::ProtoBuf.ProtoWriter.WriteInt32((int)25, dest); break;
				case 26: global::ProtoBuf.ProtoWriter.WriteInt32((int)26, dest); break;
				case 27: global::ProtoBuf.ProtoWriter.WriteInt32((int)27, dest); break;
				case 32: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, dest); break;
				case 40: global::ProtoBuf.ProtoWriter.WriteInt32((int)40, dest); break;
				case 41: global::ProtoBuf.ProtoWriter.WriteInt32((int)41, dest); break;
				case 42: global::ProtoBuf.ProtoWriter.WriteInt32((int)42, dest); break;
				case 43: global::ProtoBuf.ProtoWriter.WriteInt32((int)43, dest); break;
				case 44: global::ProtoBuf.ProtoWriter.WriteInt32((int)44, dest); break;
				case 45: global::ProtoBuf.ProtoWriter.WriteInt32((int)45, dest); break;
				case 50: global::ProtoBuf.ProtoWriter.WriteInt32((int)50, dest); break;
				case 51: global::ProtoBuf.ProtoWriter.WriteInt32((int)51, dest); break;
				case 52: global::ProtoBuf.ProtoWriter.WriteInt32((int)52, dest); break;
				case 53: global::ProtoBuf.ProtoWriter.WriteInt32((int)53, dest); break;
				case 54: global::ProtoBuf.ProtoWriter.WriteInt32((int)54, dest); break;
				case 55: global::ProtoBuf.ProtoWriter.WriteInt32((int)55, dest); break;
				// Unlisted numbers such as 30 or 46 land here and are passed with the writer to
				// ThrowEnumException.
				default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
			}
			// When minValueGreen is null, nothing at all is written for field 4, so that field is
			// absent from the output.
			tmp2 = value.minValueGreen;
			if(tmp2 != null)
			{
				// WireType.String marks a length-delimited payload, which is the wire type used
				// for nested messages as well as for strings.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				// Each nested value is length-prefixed through the token pair, so the StartSubItem
				// and EndSubItem calls must stay balanced.
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				// This call picks the TFloat overload of Write from the type of tmp2, so it writes
				// the nested value rather than calling back into this method.
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			// Fields 5 to 11 repeat the same pattern, in min-then-max order for each colour: Green
			// 4 and 5, Blue 6 and 7, Purple 8 and 9, Gold 10 and 11.
			tmp2 = value.maxValueGreen;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			tmp2 = value.minValueBlue;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			tmp2 = value.maxValueBlue;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			tmp2 = value.minValuePurple;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			tmp2 = value.maxValuePurple;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			tmp2 = value.minValueGold;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			tmp2 = value.maxValueGold;
			if(tmp2 != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
				Write(tmp2, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
			{
				// digit is always written, even when it is zero, and it comes after every nested
				// bound.
				tmp3 = value.digit;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
			}
			// Preserved unknown fields are appended after field 12.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
		}
	}
