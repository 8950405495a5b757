/*
 * Converts pet and stage configuration objects to and from the protobuf wire format through static
 * Read and Write overloads on a protobuf-net TypeModel. Each Read loops over field headers from a
 * ProtoReader and creates its target object the first time it needs one. It assigns scalar and
 * string fields by field number and recurses into nested messages between StartSubItem and
 * EndSubItem, keeping unknown field numbers as extension data on the object. Each Write checks the
 * exact runtime type, emits fields in ascending number with their wire types, and ends by
 * replaying stored extension data, so unknown fields survive a read followed by a write. The field
 * numbers and wire types in the PetFosterConfig Write must stay in step with the cases in its
 * Read.
 */
using System;
using ProtoBuf;
public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads a PetConfig message into obj and returns the resulting instance. When the caller passes
  /// a non-null obj, the data merges into it: fields absent from the stream keep their prior
  /// values, and when a scalar or string field appears twice, the later value replaces the earlier
  /// one. The result is never null, because an empty message still yields a newly created and noted
  /// instance.
  /// </summary>
  private static ixtador.PetConfig Read(ixtador.PetConfig obj, ProtoBuf.ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns the field number of the next key, and 0 once the message or the
    // current sub-item is exhausted, which ends the loop. For example, key byte 8 decodes as (1 <<
    // 3) | 0, so field 1 with varint wire type, and key byte 18 decodes as (2 << 3) | 2, so field
    // 2 length-delimited.
    while ((num = source.ReadFieldHeader()) > 0) {
      switch (num) {
        case 1:
          // Every case repeats this lazy creation because any field number may arrive first while
          // obj is still null; NoteObject registers the new instance with the reader immediately
          // after it is constructed.
          if (obj == null) {
            var obj1 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj1, source);
            obj = obj1;
          }
          // ReadInt32 decodes the varint as a 32-bit integer, and a repeated field 1 simply
          // overwrites the earlier id.
          obj.id = source.ReadInt32();
          continue;
        case 2:
          if (obj == null) {
            var obj2 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj2, source);
            obj = obj2;
          }
          var name = obj;
          string s;
          // Only a non-null result is stored, so an existing name is never overwritten with null.
          if ((s = source.ReadString()) != null)
          {
            name.name = s;
          }
          continue;
        case 3:
          if (obj == null) {
            var obj3 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj3, source);
            obj = obj3;
          }
          var nameEng = obj;
          // Fields 3, 4, 5, 10, 11 and 12 follow the same non-null string rule as field 2, each
          // with its own string field of obj.
          string s1;
          if ((s1 = source.ReadString()) != null)
          {
            nameEng.name_eng = s1;
          }
          continue;
        case 4:
          if (obj == null) {
            var obj4 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj4, source);
            obj = obj4;
          }
          var modelName = obj;
          string s2;
          if ((s2 = source.ReadString()) != null)
          {
            modelName.modelName = s2;
          }
          continue;
        case 5:
          if (obj == null) {
            var obj5 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj5, source);
            obj = obj5;
          }
          var icon = obj;
          string s3;
          if ((s3 = source.ReadString()) != null)
          {
            icon.icon = s3;
          }
          continue;
        case 6:
          if (obj == null) {
            var obj6 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj6, source);
            obj = obj6;
          }
          // Fields 6 to 9 and 13 to 16 are read the same way as field 1, and each assignment
          // replaces whatever value obj already held.
          obj.petType = source.ReadInt32();
          continue;
        case 7:
          if (obj == null) {
            var obj7 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj7, source);
            obj = obj7;
          }
          obj.stageID = source.ReadInt32();
          continue;
        case 8:
          if (obj == null) {
            var obj8 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj8, source);
            obj = obj8;
          }
          obj.needFame = source.ReadInt32();
          continue;
        case 9:
          if (obj == null) {
            var obj9 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj9, source);
            obj = obj9;
          }
          obj.needMoney = source.ReadInt32();
          continue;
        case 10:
          if (obj == null) {
            var objA = new ixtador.PetConfig();
            ProtoReader.NoteObject(objA, source);
            obj = objA;
          }
          var normalAttack1 = obj;
          string s4;
          if ((s4 = source.ReadString()) != null)
          {
            normalAttack1.normalAttack1 = s4;
          }
          continue;
        case 11:
          if (obj == null) {
            var objB = new ixtador.PetConfig();
            ProtoReader.NoteObject(objB, source);
            obj = objB;
          }
          var normalAttack2 = obj;
          string s5;
          if ((s5 = source.ReadString()) != null)
          {
            normalAttack2.normalAttack2 = s5;
          }
          continue;
        case 12:
          if (obj == null) {
            var objC = new ixtador.PetConfig();
            ProtoReader.NoteObject(objC, source);
            obj = objC;
          }
          var normalSkill = obj;
          string s6;
          if ((s6 = source.ReadString()) != null)
          {
            normalSkill.normalSkill = s6;
          }
          continue;
        case 13:
          if (obj == null) {
            var objD = new ixtador.PetConfig();
            ProtoReader.NoteObject(objD, source);
            obj = objD;
          }
          // isMagic and isLong are stored as int32 values, so any integer on the wire comes
          // through, not only 0 or 1.
          obj.isMagic = source.ReadInt32();
          continue;
        case 14:
          if (obj == null) {
            var objE = new ixtador.PetConfig();
            ProtoReader.NoteObject(objE, source);
            obj = objE;
          }
          obj.isLong = source.ReadInt32();
          continue;
        case 15:
          if (obj == null) {
            var objF = new ixtador.PetConfig();
            ProtoReader.NoteObject(objF, source);
            obj = objF;
          }
          obj.norAtk = source.ReadInt32();
          continue;
        case 16:
          if (obj == null) {
            var obj10 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj10, source);
            obj = obj10;
          }
          obj.norSkill = source.ReadInt32();
          continue;
        case 17:
          if (obj == null) {
            var obj11 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj11, source);
            obj = obj11;
          }
          var norK = obj;
          // The current norK value is passed to the nested Read, so field 17 data merges into an
          // existing sub-object rather than replacing it outright. This covers both a
          // caller-supplied obj and a second occurrence of field 17.
          var torphu = obj.norK;
          SubItemToken subtoken;
          // StartSubItem reads the length prefix and limits the reader to that many bytes, so the
          // nested Read's loop stops at the end of the sub-message. EndSubItem must receive the
          // same token to restore the outer limit before the outer loop reads its next header.
          subtoken = ProtoReader.StartSubItem(source);
          // Calls the Read overload that matches the declared type of norK.
          var obj12 = Read(torphu, source);
          ProtoReader.EndSubItem(subtoken, source);
          // Assignment is skipped when the nested Read returns null, which keeps the previous
          // reference.
          if (obj12 != null)
          {
            norK.norK = obj12;
          }
          continue;
        case 18:
          if (obj == null) {
            var obj13 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj13, source);
            obj = obj13;
          }
          // Fields 18 and 20 to 41 repeat the sub-message pattern of field 17, each merging into
          // its own field of obj.
          var norB = obj;
          var torphu1 = obj.norB;
          SubItemToken subtoken1;
          subtoken1 = ProtoReader.StartSubItem(source);
          var obj14 = Read(torphu1, source);
          ProtoReader.EndSubItem(subtoken1, source);
          if (obj14 != null)
          {
            norB.norB = obj14;
          }
          continue;
        case 19:
          if (obj == null) {
            var obj15 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj15, source);
            obj = obj15;
          }
          // Field 19 is the only plain integer within the nested-message range 17 to 41.
          obj.backSkill = source.ReadInt32();
          continue;
        case 20:
          if (obj == null) {
            var obj16 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj16, source);
            obj = obj16;
          }
          var backK = obj;
          var torphu2 = obj.backK;
          SubItemToken subtoken2;
          subtoken2 = ProtoReader.StartSubItem(source);
          var obj17 = Read(torphu2, source);
          ProtoReader.EndSubItem(subtoken2, source);
          if (obj17 != null)
          {
            backK.backK = obj17;
          }
          continue;
        case 21:
          if (obj == null) {
            var obj18 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj18, source);
            obj = obj18;
          }
          var backB = obj;
          var torphu3 = obj.backB;
          SubItemToken subtoken3;
          subtoken3 = ProtoReader.StartSubItem(source);
          var obj19 = Read(torphu3, source);
          ProtoReader.EndSubItem(subtoken3, source);
          if (obj19 != null)
          {
            backB.backB = obj19;
          }
          continue;
        case 22:
          if (obj == null) {
            var obj20 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj20, source);
            obj = obj20;
          }
          var hit = obj;
          var torphu4 = obj.hit;
          SubItemToken subtoken4;
          subtoken4 = ProtoReader.StartSubItem(source);
          var obj21 = Read(torphu4, source);
          ProtoReader.EndSubItem(subtoken4, source);
          if (obj21 != null)
          {
            hit.hit = obj21;
          }
          continue;
        case 23:
          if (obj == null) {
            var obj22 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj22, source);
            obj = obj22;
          }
          var hitt = obj;
          var torphu5 = obj.hitt;
          SubItemToken subtoken5;
          subtoken5 = ProtoReader.StartSubItem(source);
          var obj23 = Read(torphu5, source);
          ProtoReader.EndSubItem(subtoken5, source);
          if (obj23 != null)
          {
            hitt.hitt = obj23;
          }
          continue;
        case 24:
          if (obj == null) {
            var obj24 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj24, source);
            obj = obj24;
          }
          var cri = obj;
          var torphu6 = obj.cri;
          SubItemToken subtoken6;
          subtoken6 = ProtoReader.StartSubItem(source);
          var obj25 = Read(torphu6, source);
          ProtoReader.EndSubItem(subtoken6, source);
          if (obj25 != null)
          {
            cri.cri = obj25;
          }
          continue;
        case 25:
          if (obj == null) {
            var obj26 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj26, source);
            obj = obj26;
          }
          var crit = obj;
          var torphu7 = obj.crit;
          SubItemToken subtoken7;
          subtoken7 = ProtoReader.StartSubItem(source);
          var obj27 = Read(torphu7, source);
          ProtoReader.EndSubItem(subtoken7, source);
          if (obj27 != null)
          {
            crit.crit = obj27;
          }
          continue;
        case 26:
          if (obj == null) {
            var obj28 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj28, source);
            obj = obj28;
          }
          var pen = obj;
          var torphu8 = obj.pen;
          SubItemToken subtoken8;
          subtoken8 = ProtoReader.StartSubItem(source);
          var obj29 = Read(torphu8, source);
          ProtoReader.EndSubItem(subtoken8, source);
          if (obj29 != null)
          {
            pen.pen = obj29;
          }
          continue;
        case 27:
          if (obj == null) {
            var obj30 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj30, source);
            obj = obj30;
          }
          var pent = obj;
          var torphu9 = obj.pent;
          SubItemToken subtoken9;
          subtoken9 = ProtoReader.StartSubItem(source);
          var obj31 = Read(torphu9, source);
          ProtoReader.EndSubItem(subtoken9, source);
          if (obj31 != null)
          {
            pent.pent = obj31;
          }
          continue;
        case 28:
          if (obj == null) {
            var obj32 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj32, source);
            obj = obj32;
          }
          var criPer = obj;
          var torphu10 = obj.criPer;
          SubItemToken subtoken10;
          subtoken10 = ProtoReader.StartSubItem(source);
          var obj33 = Read(torphu10, source);
          ProtoReader.EndSubItem(subtoken10, source);
          if (obj33 != null)
          {
            criPer.criPer = obj33;
          }
          continue;
        case 29:
          if (obj == null) {
            var obj34 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj34, source);
            obj = obj34;
          }
          var baseSpd = obj;
          var torphu11 = obj.baseSpd;
          SubItemToken subtoken11;
          subtoken11 = ProtoReader.StartSubItem(source);
          var obj35 = Read(torphu11, source);
          ProtoReader.EndSubItem(subtoken11, source);
          if (obj35 != null)
          {
            baseSpd.baseSpd = obj35;
          }
          continue;
        case 30:
          if (obj == null) {
            var obj36 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj36, source);
            obj = obj36;
          }
          var speedt = obj;
          var torphu12 = obj.speedt;
          SubItemToken subtoken12;
          subtoken12 = ProtoReader.StartSubItem(source);
          var obj37 = Read(torphu12, source);
          ProtoReader.EndSubItem(subtoken12, source);
          if (obj37 != null)
          {
            speedt.speedt = obj37;
          }
          continue;
        case 31:
          if (obj == null) {
            var obj38 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj38, source);
            obj = obj38;
          }
          var patk = obj;
          var torphu13 = obj.patk;
          SubItemToken subtoken13;
          subtoken13 = ProtoReader.StartSubItem(source);
          var obj39 = Read(torphu13, source);
          ProtoReader.EndSubItem(subtoken13, source);
          if (obj39 != null)
          {
            patk.patk = obj39;
          }
          continue;
        case 32:
          if (obj == null) {
            var obj40 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj40, source);
            obj = obj40;
          }
          var patkk = obj;
          var torphu14 = obj.patkk;
          SubItemToken subtoken14;
          subtoken14 = ProtoReader.StartSubItem(source);
          var obj41 = Read(torphu14, source);
          ProtoReader.EndSubItem(subtoken14, source);
          if (obj41 != null)
          {
            patkk.patkk = obj41;
          }
          continue;
        case 33:
          if (obj == null) {
            var obj42 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj42, source);
            obj = obj42;
          }
          var patkb = obj;
          var torphu15 = obj.patkb;
          SubItemToken subtoken15;
          subtoken15 = ProtoReader.StartSubItem(source);
          var obj43 = Read(torphu15, source);
          ProtoReader.EndSubItem(subtoken15, source);
          if (obj43 != null)
          {
            patkb.patkb = obj43;
          }
          continue;
        case 34:
          if (obj == null) {
            var obj44 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj44, source);
            obj = obj44;
          }
          var patkt = obj;
          var torphu16 = obj.patkt;
          SubItemToken subtoken16;
          subtoken16 = ProtoReader.StartSubItem(source);
          var obj45 = Read(torphu16, source);
          ProtoReader.EndSubItem(subtoken16, source);
          if (obj45 != null)
          {
            patkt.patkt = obj45;
          }
          continue;
        case 35:
          if (obj == null) {
            var obj46 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj46, source);
            obj = obj46;
          }
          var matk = obj;
          var torphu17 = obj.matk;
          SubItemToken subtoken17;
          subtoken17 = ProtoReader.StartSubItem(source);
          var obj47 = Read(torphu17, source);
          ProtoReader.EndSubItem(subtoken17, source);
          if (obj47 != null)
          {
            matk.matk = obj47;
          }
          continue;
        case 36:
          if (obj == null) {
            var obj48 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj48, source);
            obj = obj48;
          }
          var matkk = obj;
          var torphu18 = obj.matkk;
          SubItemToken subtoken18;
          subtoken18 = ProtoReader.StartSubItem(source);
          var obj49 = Read(torphu18, source);
          ProtoReader.EndSubItem(subtoken18, source);
          if (obj49 != null)
          {
            matkk.matkk = obj49;
          }
          continue;
        case 37:
          if (obj == null) {
            var obj50 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj50, source);
            obj = obj50;
          }
          var matkb = obj;
          var torphu19 = obj.matkb;
          SubItemToken subtoken19;
          subtoken19 = ProtoReader.StartSubItem(source);
          var obj51 = Read(torphu19, source);
          ProtoReader.EndSubItem(subtoken19, source);
          if (obj51 != null)
          {
            matkb.matkb = obj51;
          }
          continue;
        case 38:
          if (obj == null) {
            var obj52 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj52, source);
            obj = obj52;
          }
          var matkt = obj;
          var torphu20 = obj.matkt;
          SubItemToken subtoken20;
          subtoken20 = ProtoReader.StartSubItem(source);
          var obj53 = Read(torphu20, source);
          ProtoReader.EndSubItem(subtoken20, source);
          if (obj53 != null)
          {
            matkt.matkt = obj53;
          }
          continue;
        case 39:
          if (obj == null) {
            var obj54 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj54, source);
            obj = obj54;
          }
          var catk = obj;
          var torphu21 = obj.catk;
          SubItemToken subtoken21;
          subtoken21 = ProtoReader.StartSubItem(source);
          var obj55 = Read(torphu21, source);
          ProtoReader.EndSubItem(subtoken21, source);
          if (obj55 != null)
          {
            catk.catk = obj55;
          }
          continue;
        case 40:
          if (obj == null) {
            var obj56 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj56, source);
            obj = obj56;
          }
          var cp1 = obj;
          // cp1 and cp2, fields 40 and 41, are the highest numbers this method recognises; any
          // larger number falls to the default case.
          var torphu22 = obj.cp1;
          SubItemToken subtoken22;
          subtoken22 = ProtoReader.StartSubItem(source);
          var obj57 = Read(torphu22, source);
          ProtoReader.EndSubItem(subtoken22, source);
          if (obj57 != null)
          {
            cp1.cp1 = obj57;
          }
          continue;
        case 41:
          if (obj == null) {
            var obj58 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj58, source);
            obj = obj58;
          }
          var cp2 = obj;
          var torphu23 = obj.cp2;
          SubItemToken subtoken23;
          subtoken23 = ProtoReader.StartSubItem(source);
          var obj59 = Read(torphu23, source);
          ProtoReader.EndSubItem(subtoken23, source);
          if (obj59 != null)
          {
            cp2.cp2 = obj59;
          }
          continue;
        default:
          // Unrecognised field numbers still force creation of obj, because their bytes are stored
          // on it as extension data.
          if (obj == null) {
            var obj60 = new ixtador.PetConfig();
            ProtoReader.NoteObject(obj60, source);
            obj = obj60;
          }
          // AppendExtensionData copies the raw field into the object's IExtensible store. The cast
          // therefore requires PetConfig to implement IExtensible; otherwise it throws
          // InvalidCastException.
          source.AppendExtensionData((IExtensible)obj);
          continue;
      }
    }
    // Reached when the caller passed null and the message contained no fields, so an empty message
    // produces a default-valued instance rather than null.
    if (obj == null) {
      var obj61 = new ixtador.PetConfig();
      ProtoReader.NoteObject(obj61, source);
      obj = obj61;
    }
    return obj;
  }
  /// <summary>
  /// Writes a PetFosterConfig as fields 1 to 9 in ascending order, followed by any stored extension
  /// data. Integer fields are emitted even when zero, while name, name_eng and maxP are omitted
  /// when null; the Read below then treats those fields as absent and leaves them unchanged.
  /// </summary>
  private static void Write(ixtador.PetFosterConfig obj, ProtoBuf.ProtoWriter dest)
  {
    // This is an exact type comparison, so a derived instance throws through
    // ThrowUnexpectedSubtype instead of being written with only its base fields. obj must be
    // non-null, because GetType is called on it directly.
    if (((object)obj).GetType() != typeof(ixtador.PetFosterConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.PetFosterConfig), ((object)obj).GetType());
    int id = obj.id;
    // Each value is preceded by its header carrying the field number and wire type. For field 1 as
    // a varint the key byte is 8, and an id of 300 then follows as the two bytes 0xAC 0x02.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(id, dest);
    var name = obj.name;
    if (name != null)
    {
      // Strings use the length-delimited wire type, and the header sits inside the null check so
      // that no key is written without a value.
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(name, dest);
    }
    var nameEng = obj.name_eng;
    if (nameEng != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
      ProtoWriter.WriteString(nameEng, dest);
    }
    // needRmb, needMoneyByLevel, minVal, maxK and maxB are written as fields 4 to 8,
    // unconditionally and in that order.
    int needRmb = obj.needRmb;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(needRmb, dest);
    int needMoneyByLevel = obj.needMoneyByLevel;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(needMoneyByLevel, dest);
    int minVal = obj.minVal;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(minVal, dest);
    int maxK = obj.maxK;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(maxK, dest);
    int maxB = obj.maxB;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt32(maxB, dest);
    var maxP = obj.maxP;
    if (maxP != null)
    {
      // The key for field 9 length-delimited is (9 << 3) | 2 = 74.
      ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
      // StartSubItem opens a length-prefixed section for the nested message, and EndSubItem closes
      // it once the nested Write has finished. The two calls must bracket the nested Write in
      // exactly this order, passing the same token.
      var token = ProtoWriter.StartSubItem(maxP, dest);
      // Calls the Write overload that matches the declared type of maxP.
      Write(maxP, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    // Replays the unknown fields captured by Read's default case after the known ones, so they are
    // kept through a round trip.
    ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
  }
  /// <summary>
  /// Mirrors the Write above, with cases 1 to 9 matching its field numbers and wire types. It uses
  /// the same lazy creation, merge into a passed-in obj, non-null string rule and extension-data
  /// fallback as the PetConfig Read.
  /// </summary>
  private static ixtador.PetFosterConfig Read(ixtador.PetFosterConfig obj, ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (obj == null) 
          {
            var object1 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object1, source);
            obj = object1;
          }
          obj.id = source.ReadInt32();
          continue;
        case 2:
          if (obj == null)
          {
            var object2 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object2, source);
            obj = object2;
          }
          var name = obj;
          string s;
          // A null string leaves the current name unchanged, matching Write, which skips the field
          // when name is null.
          if ((s = source.ReadString()) != null) name.name = s;
          continue;
        case 3:
          if (obj == null)
          {
            var object3 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object3, source);
            obj = object3;
          }
          var name_eng = obj;
          string s1;
          if ((s1 = source.ReadString()) != null) name_eng.name_eng = s1;
          continue;
        case 4:
          if (obj == null)
          {
            var object4 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object4, source);
            obj = object4;
          }
          // Fields 4 to 8 are int32 values. A repeated field overwrites the earlier value, and an
          // absent one keeps whatever obj already held.
          obj.needRmb = source.ReadInt32();
          continue;
        case 5:
          if (obj == null)
          {
            var object5 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object5, source);
            obj = object5;
          }
          obj.needMoneyByLevel = source.ReadInt32();
          continue;
        case 6:
          if (obj == null)
          {
            var object6 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object6, source);
            obj = object6;
          }
          obj.minVal = source.ReadInt32();
          continue;
        case 7:
          if (obj == null)
          {
            var object7 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object7, source);
            obj = object7;
          }
          obj.maxK = source.ReadInt32();
          continue;
        case 8:
          if (obj == null)
          {
            var object8 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object8, source);
            obj = object8;
          }
          obj.maxB = source.ReadInt32();
          continue;
        case 9:
          if (obj == null)
          {
            var object9 = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(object9, source);
            obj = object9;
          }
          var maxP = obj;
          // The existing maxP is passed down so that nested data merges into it, and the sub-item
          // calls confine the nested loop to the length-prefixed bytes.
          var torphuq = obj.maxP;
          SubItemToken subtoken;
          subtoken = ProtoReader.StartSubItem(source);
          // Calls the Read overload that matches the declared type of maxP.
          var objQ = Read(torphuq, source);
          ProtoReader.EndSubItem(subtoken, source);
          // A null result keeps the current maxP.
          if (objQ != null) maxP.maxP = objQ;
          continue;
        default:
          if (obj == null)
          {
            var objR = new ixtador.PetFosterConfig();
            ProtoReader.NoteObject(objR, source);
            obj = objR;
          }
          // Stores the unrecognised field on obj; the Write above emits it again through
          // AppendExtensionData.
          source.AppendExtensionData((IExtensible)obj);
          continue;
      }
    }
    // Reached only when no field at all was read and the caller passed null.
    if (obj == null)
    {
      var object10 = new ixtador.PetFosterConfig();
      ProtoReader.NoteObject(object10, source);
      obj = object10;
    }
    return obj;
  }
  /// <summary>
  /// Writes all thirteen PveConfig integers as fields 1 to 13, each one unconditionally, then the
  /// extension data. With no null checks, every output contains all thirteen keys, each a single
  /// byte since 13 &lt;&lt; 3 = 104 is below 128. A zero value therefore costs two bytes (key plus
  /// 0x00), and a negative value such as -1 takes ten value bytes as an int32 varint.
  /// </summary>
  private static void Write(ixtador.PveConfig obj, ProtoBuf.ProtoWriter dest)
  {
    // Applies the same exact-type check as the PetFosterConfig Write, so obj must be non-null and
    // of exactly PveConfig.
    if (((object)obj).GetType() != typeof(ixtador.PveConfig)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ixtador.PveConfig), ((object)obj).GetType());
    // stage, sceneId, money, honor, medal, medalNum and needStage become fields 1 to 7 in this
    // order.
    int stage = obj.stage;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt32(stage, dest);
    int sceneId = obj.sceneId;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(sceneId, dest);
    int money = obj.money;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(money, dest);
    int honor = obj.honor;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    ProtoWriter.WriteInt32(honor, dest);
    int medal = obj.medal;
    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    ProtoWriter.WriteInt32(medal, dest);
    int medalNum = obj.medalNum;
    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
    ProtoWriter.WriteInt32(medalNum, dest);
    int needStage = obj.needStage;
    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    ProtoWriter.WriteInt32(needStage, dest);
    // FL, FM and FR go out as fields 8 to 10, and BL, BM and BR as fields 11 to 13; a reader tells
    // them apart only by these numbers.
    int fL = obj.FL;
    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    ProtoWriter.WriteInt32(fL, dest);
    int fM = obj.FM;
    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
    ProtoWriter.WriteInt32(fM, dest);
    int fR = obj.FR;
    ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
    ProtoWriter.WriteInt32(fR, dest);
    int BL = obj.BL;
    ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
    ProtoWriter.WriteInt32(BL, dest);
    int BM = obj.BM;
    ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
    ProtoWriter.WriteInt32(BM, dest);
    int BR = obj.BR;
    ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
    ProtoWriter.WriteInt32(BR, dest);
    // Appends any unknown fields stored on obj after the thirteen known ones, which requires
    // PveConfig to implement IExtensible for the cast to succeed.
    ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
  }
}
