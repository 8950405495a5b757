/*
 * Converts several game enums to and from protobuf varints inside a partial protobuf-net
 * TypeModel. Each Write emits field 1 with the Variant wire type and then the enum's number, but
 * only for the numbers its if-chain lists; any other value goes to ProtoWriter.ThrowEnumException.
 * Each Read takes the next Int32 from the reader and accepts only the numbers its own chain lists,
 * passing any other number to the reader's ThrowEnumException. Overloads with the same name differ
 * only in the enum type of their first argument, which is how a caller selects one. Write adds its
 * own field header, but Read consumes only the value, so a caller must read the field header
 * before calling Read.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 472
#pragma warning disable 612
#pragma warning disable 618
#pragma warning disable 649
#pragma warning disable 693
#pragma warning disable 1591
#pragma warning disable 3021


///自动生成的代理代码
	public sealed partial class mw_serializer0 : ProtoBuf.Meta.TypeModel {
     /// <summary>
     /// The first argument only selects this overload by its type; its value is never read, and the
     /// result comes solely from the reader.
     /// </summary>
     private static ixtador.Enums.NPCFuncType Read(ixtador.Enums.NPCFuncType a, ProtoBuf.ProtoReader b){
 // Starting from the default gives c a definite value on every path the compiler sees, including
 // the branch that calls ThrowEnumException.
 ixtador.Enums.NPCFuncType c = default(ixtador.Enums.NPCFuncType);
 // ReadInt32 reads only the varint value, so the reader must already be positioned past the field
 // header; reading the header here as well would consume the next field's bytes.
 int d=b.ReadInt32();
 // The chain accepts exactly the numbers 0 through 9 and casts each back unchanged; for example, a
 // wire value of 7 yields (NPCFuncType)7, while 10 or -1 reaches the else branch.
 if((d == (int)(0))) {
c = (ixtador.Enums.NPCFuncType)0;}
 else if((d == (int)(1))) {
c = (ixtador.Enums.NPCFuncType)1;}
 else if((d == (int)(2))) {
c = (ixtador.Enums.NPCFuncType)2;}
 else if((d == (int)(3))) {
c = (ixtador.Enums.NPCFuncType)3;}
 else if((d == (int)(4))) {
c = (ixtador.Enums.NPCFuncType)4;}
 else if((d == (int)(5))) {
c = (ixtador.Enums.NPCFuncType)5;}
 else if((d == (int)(6))) {
c = (ixtador.Enums.NPCFuncType)6;}
 else if((d == (int)(7))) {
c = (ixtador.Enums.NPCFuncType)7;}
 else if((d == (int)(8))) {
c = (ixtador.Enums.NPCFuncType)8;}
 else if((d == (int)(9))) {
c = (ixtador.Enums.NPCFuncType)9;}
 else {
// Any number outside 0 to 9 is reported here together with the enum type, so an unknown value is
// not silently cast into the enum.
b.ThrowEnumException(typeof(ixtador.Enums.NPCFuncType), d);}
 // On every accepted path c holds the cast of the number that was read.
 return c;
 }

 /// <summary>
 /// Accepts exactly the values 0 through 29 and writes each as the same Int32; a value of 30, or
 /// any cast outside that range, falls to the final else.
 /// </summary>
 private static void Write(ixtador.Enums.UILockType a, ProtoBuf.ProtoWriter b){
 // The header is written before the value is checked, so for an unlisted value the header for
 // field 1 is already in the writer when ThrowEnumException is called. The header byte is (1 << 3)
 // | 0 = 0x08, and a value such as 29 then follows as the single byte 0x1D, so the pair encodes as
 // 08 1D.
 ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant, b); if((a == (ixtador.Enums.UILockType)(0))) {ProtoBuf.ProtoWriter.WriteInt32((int)(0), b);}
 else if((a == (ixtador.Enums.UILockType)(1))) {ProtoBuf.ProtoWriter.WriteInt32((int)(1), b);}
 else if((a == (ixtador.Enums.UILockType)(2))) {ProtoBuf.ProtoWriter.WriteInt32((int)(2), b);}
 else if((a == (ixtador.Enums.UILockType)(3))) {ProtoBuf.ProtoWriter.WriteInt32((int)(3), b);}
 else if((a == (ixtador.Enums.UILockType)(4))) {ProtoBuf.ProtoWriter.WriteInt32((int)(4), b);}
 else if((a == (ixtador.Enums.UILockType)(5))) {ProtoBuf.ProtoWriter.WriteInt32((int)(5), b);}
 else if((a == (ixtador.Enums.UILockType)(6))) {ProtoBuf.ProtoWriter.WriteInt32((int)(6), b);}
 else if((a == (ixtador.Enums.UILockType)(7))) {ProtoBuf.ProtoWriter.WriteInt32((int)(7), b);}
 else if((a == (ixtador.Enums.UILockType)(8))) {ProtoBuf.ProtoWriter.WriteInt32((int)(8), b);}
 else if((a == (ixtador.Enums.UILockType)(9))) {ProtoBuf.ProtoWriter.WriteInt32((int)(9), b);}
 else if((a == (ixtador.Enums.UILockType)(10))) {ProtoBuf.ProtoWriter.WriteInt32((int)(10), b);}
 else if((a == (ixtador.Enums.UILockType)(11))) {ProtoBuf.ProtoWriter.WriteInt32((int)(11), b);}
 else if((a == (ixtador.Enums.UILockType)(12))) {ProtoBuf.ProtoWriter.WriteInt32((int)(12), b);}
 else if((a == (ixtador.Enums.UILockType)(13))) {ProtoBuf.ProtoWriter.WriteInt32((int)(13), b);}
 else if((a == (ixtador.Enums.UILockType)(14))) {ProtoBuf.ProtoWriter.WriteInt32((int)(14), b);}
 else if((a == (ixtador.Enums.UILockType)(15))) {ProtoBuf.ProtoWriter.WriteInt32((int)(15), b);}
 else if((a == (ixtador.Enums.UILockType)(16))) {ProtoBuf.ProtoWriter.WriteInt32((int)(16), b);}
 else if((a == (ixtador.Enums.UILockType)(17))) {ProtoBuf.ProtoWriter.WriteInt32((int)(17), b);}
 else if((a == (ixtador.Enums.UILockType)(18))) {ProtoBuf.ProtoWriter.WriteInt32((int)(18), b);}
 else if((a == (ixtador.Enums.UILockType)(19))) {ProtoBuf.ProtoWriter.WriteInt32((int)(19), b);}
 else if((a == (ixtador.Enums.UILockType)(20))) {ProtoBuf.ProtoWriter.WriteInt32((int)(20), b);}
 else if((a == (ixtador.Enums.UILockType)(21))) {ProtoBuf.ProtoWriter.WriteInt32((int)(21), b);}
 else if((a == (ixtador.Enums.UILockType)(22))) {ProtoBuf.ProtoWriter.WriteInt32((int)(22), b);}
 else if((a == (ixtador.Enums.UILockType)(23))) {ProtoBuf.ProtoWriter.WriteInt32((int)(23), b);}
 else if((a == (ixtador.Enums.UILockType)(24))) {ProtoBuf.ProtoWriter.WriteInt32((int)(24), b);}
 else if((a == (ixtador.Enums.UILockType)(25))) {ProtoBuf.ProtoWriter.WriteInt32((int)(25), b);}
 else if((a == (ixtador.Enums.UILockType)(26))) {ProtoBuf.ProtoWriter.WriteInt32((int)(26), b);}
 else if((a == (ixtador.Enums.UILockType)(27))) {ProtoBuf.ProtoWriter.WriteInt32((int)(27), b);}
 else if((a == (ixtador.Enums.UILockType)(28))) {ProtoBuf.ProtoWriter.WriteInt32((int)(28), b);}
 else if((a == (ixtador.Enums.UILockType)(29))) {ProtoBuf.ProtoWriter.WriteInt32((int)(29), b);}
 else {ProtoBuf.ProtoWriter.ThrowEnumException(b, a);}
 }

 /// <summary>
 /// Mirrors the UILockType Write: every number 0 to 29 maps back to the same enum value, and
 /// nothing else is accepted.
 /// </summary>
 private static ixtador.Enums.UILockType Read(ixtador.Enums.UILockType a, ProtoBuf.ProtoReader b){
 ixtador.Enums.UILockType c = default(ixtador.Enums.UILockType);
 // Only the varint value is read here; the caller must already have consumed the field-1 header
 // that Write emitted.
 int d=b.ReadInt32();
 if((d == (int)(0))) {
c = (ixtador.Enums.UILockType)0;}
 else if((d == (int)(1))) {
c = (ixtador.Enums.UILockType)1;}
 else if((d == (int)(2))) {
c = (ixtador.Enums.UILockType)2;}
 else if((d == (int)(3))) {
c = (ixtador.Enums.UILockType)3;}
 else if((d == (int)(4))) {
c = (ixtador.Enums.UILockType)4;}
 else if((d == (int)(5))) {
c = (ixtador.Enums.UILockType)5;}
 else if((d == (int)(6))) {
c = (ixtador.Enums.UILockType)6;}
 else if((d == (int)(7))) {
c = (ixtador.Enums.UILockType)7;}
 else if((d == (int)(8))) {
c = (ixtador.Enums.UILockType)8;}
 else if((d == (int)(9))) {
c = (ixtador.Enums.UILockType)9;}
 else if((d == (int)(10))) {
c = (ixtador.Enums.UILockType)10;}
 else if((d == (int)(11))) {
c = (ixtador.Enums.UILockType)11;}
 else if((d == (int)(12))) {
c = (ixtador.Enums.UILockType)12;}
 else if((d == (int)(13))) {
c = (ixtador.Enums.UILockType)13;}
 else if((d == (int)(14))) {
c = (ixtador.Enums.UILockType)14;}
 else if((d == (int)(15))) {
c = (ixtador.Enums.UILockType)15;}
 else if((d == (int)(16))) {
c = (ixtador.Enums.UILockType)16;}
 else if((d == (int)(17))) {
c = (ixtador.Enums.UILockType)17;}
 else if((d == (int)(18))) {
c = (ixtador.Enums.UILockType)18;}
 else if((d == (int)(19))) {
c = (ixtador.Enums.UILockType)19;}
 else if((d == (int)(20))) {
c = (ixtador.Enums.UILockType)20;}
 else if((d == (int)(21))) {
c = (ixtador.Enums.UILockType)21;}
 else if((d == (int)(22))) {
c = (ixtador.Enums.UILockType)22;}
 else if((d == (int)(23))) {
c = (ixtador.Enums.UILockType)23;}
 else if((d == (int)(24))) {
c = (ixtador.Enums.UILockType)24;}
 else if((d == (int)(25))) {
c = (ixtador.Enums.UILockType)25;}
 else if((d == (int)(26))) {
c = (ixtador.Enums.UILockType)26;}
 else if((d == (int)(27))) {
c = (ixtador.Enums.UILockType)27;}
 else if((d == (int)(28))) {
c = (ixtador.Enums.UILockType)28;}
 else if((d == (int)(29))) {
c = (ixtador.Enums.UILockType)29;}
 else {
// Numbers outside 0 to 29 are reported with the UILockType type, so a stream written with a wider
// set of values fails here rather than producing an undeclared member.
b.ThrowEnumException(typeof(ixtador.Enums.UILockType), d);}
 return c;
 }

 /// <summary>
 /// LessonType values are numbered 500 through 509 rather than from zero, and only those ten are
 /// written; the default value 0 is not among them and goes to ThrowEnumException.
 /// </summary>
 private static void Write(ixtador.Enums.LessonType a, ProtoBuf.ProtoWriter b){
 // Each value is a two-byte varint on the wire: for example, 500 splits into low seven bits 116,
 // sent as 0xF4 with the continuation bit set, and then 500 >> 7 = 3, sent as 0x03, so the field
 // encodes as 08 F4 03.
 ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant, b); if((a == (ixtador.Enums.LessonType)(500))) {ProtoBuf.ProtoWriter.WriteInt32((int)(500), b);}
 else if((a == (ixtador.Enums.LessonType)(501))) {ProtoBuf.ProtoWriter.WriteInt32((int)(501), b);}
 else if((a == (ixtador.Enums.LessonType)(502))) {ProtoBuf.ProtoWriter.WriteInt32((int)(502), b);}
 else if((a == (ixtador.Enums.LessonType)(503))) {ProtoBuf.ProtoWriter.WriteInt32((int)(503), b);}
 else if((a == (ixtador.Enums.LessonType)(504))) {ProtoBuf.ProtoWriter.WriteInt32((int)(504), b);}
 else if((a == (ixtador.Enums.LessonType)(505))) {ProtoBuf.ProtoWriter.WriteInt32((int)(505), b);}
 else if((a == (ixtador.Enums.LessonType)(506))) {ProtoBuf.ProtoWriter.WriteInt32((int)(506), b);}
 else if((a == (ixtador.Enums.LessonType)(507))) {ProtoBuf.ProtoWriter.WriteInt32((int)(507), b);}
 else if((a == (ixtador.Enums.LessonType)(508))) {ProtoBuf.ProtoWriter.WriteInt32((int)(508), b);}
 else if((a == (ixtador.Enums.LessonType)(509))) {ProtoBuf.ProtoWriter.WriteInt32((int)(509), b);}
 else {ProtoBuf.ProtoWriter.ThrowEnumException(b, a);}
 }

 /// <summary>
 /// Accepts only 500 to 509, matching what the LessonType Write emits, and returns the same number
 /// cast back to the enum.
 /// </summary>
 private static ixtador.Enums.LessonType Read(ixtador.Enums.LessonType a, ProtoBuf.ProtoReader b){
 // default(LessonType) is 0, which is outside the accepted range, so this initial value is never
 // returned from an accepted branch.
 ixtador.Enums.LessonType c = default(ixtador.Enums.LessonType);
 int d=b.ReadInt32();
 if((d == (int)(500))) {
c = (ixtador.Enums.LessonType)500;}
 else if((d == (int)(501))) {
c = (ixtador.Enums.LessonType)501;}
 else if((d == (int)(502))) {
c = (ixtador.Enums.LessonType)502;}
 else if((d == (int)(503))) {
c = (ixtador.Enums.LessonType)503;}
 else if((d == (int)(504))) {
c = (ixtador.Enums.LessonType)504;}
 else if((d == (int)(505))) {
c = (ixtador.Enums.LessonType)505;}
 else if((d == (int)(506))) {
c = (ixtador.Enums.LessonType)506;}
 else if((d == (int)(507))) {
c = (ixtador.Enums.LessonType)507;}
 else if((d == (int)(508))) {
c = (ixtador.Enums.LessonType)508;}
 else if((d == (int)(509))) {
c = (ixtador.Enums.LessonType)509;}
 else {
// Any number outside 500 to 509, including 0, is reported with the LessonType type.
b.ThrowEnumException(typeof(ixtador.Enums.LessonType), d);}
 return c;
 }

 /// <summary>
 /// Only 1, 2 and 3 are written. A TalentType left at its default of 0 is therefore not encoded; it
 /// reaches ThrowEnumException after the header has been written.
 /// </summary>
 private static void Write(ixtador.Enums.TalentType a, ProtoBuf.ProtoWriter b){
 ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant, b); if((a == (ixtador.Enums.TalentType)(1))) {ProtoBuf.ProtoWriter.WriteInt32((int)(1), b);}
 else if((a == (ixtador.Enums.TalentType)(2))) {ProtoBuf.ProtoWriter.WriteInt32((int)(2), b);}
 else if((a == (ixtador.Enums.TalentType)(3))) {ProtoBuf.ProtoWriter.WriteInt32((int)(3), b);}
 else {ProtoBuf.ProtoWriter.ThrowEnumException(b, a);}
 }

 /// <summary>
 /// Accepts exactly 1 to 3; a 0 on the wire is reported instead of being returned as the default
 /// value.
 /// </summary>
 private static ixtador.Enums.TalentType Read(ixtador.Enums.TalentType a, ProtoBuf.ProtoReader b){
 ixtador.Enums.TalentType c = default(ixtador.Enums.TalentType);
 int d=b.ReadInt32();
 if((d == (int)(1))) {
c = (ixtador.Enums.TalentType)1;}
 else if((d == (int)(2))) {
c = (ixtador.Enums.TalentType)2;}
 else if((d == (int)(3))) {
c = (ixtador.Enums.TalentType)3;}
 else {
b.ThrowEnumException(typeof(ixtador.Enums.TalentType), d);}
 return c;
 }

 /// <summary>
 /// The accepted set has gaps: -1, 0 to 27, 32, 40 to 45 and 50 to 55. A value such as 30, 35 or 48
 /// is not listed and reaches ThrowEnumException.
 /// </summary>
 private static void Write(ixtador.Enums.AttrType a, ProtoBuf.ProtoWriter b){
 // -1 is the only negative value here. Under protobuf varint rules a negative Int32 is
 // sign-extended to 64 bits and takes ten bytes, while each of 0 to 55 fits in one byte.
 ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant, b); if((a == (global::ixtador.Enums.AttrType)(-1))) {ProtoBuf.ProtoWriter.WriteInt32((int)(-1), b);}
 else if((a == (ixtador.Enums.AttrType)(0))) {ProtoBuf.ProtoWriter.WriteInt32((int)(0), b);}
 else if((a == (ixtador.Enums.AttrType)(1))) {ProtoBuf.ProtoWriter.WriteInt32((int)(1), b);}
 else if((a == (ixtador.Enums.AttrType)(2))) {ProtoBuf.ProtoWriter.WriteInt32((int)(2), b);}
 else if((a == (ixtador.Enums.AttrType)(3))) {ProtoBuf.ProtoWriter.WriteInt32((int)(3), b);}
 else if((a == (ixtador.Enums.AttrType)(4))) {ProtoBuf.ProtoWriter.WriteInt32((int)(4), b);}
 else if((a == (ixtador.Enums.AttrType)(5))) {ProtoBuf.ProtoWriter.WriteInt32((int)(5), b);}
 else if((a == (ixtador.Enums.AttrType)(6))) {ProtoBuf.ProtoWriter.WriteInt32((int)(6), b);}
 else if((a == (ixtador.Enums.AttrType)(7))) {ProtoBuf.ProtoWriter.WriteInt32((int)(7), b);}
 else if((a == (ixtador.Enums.AttrType)(8))) {ProtoBuf.ProtoWriter.WriteInt32((int)(8), b);}
 else if((a == (ixtador.Enums.AttrType)(9))) {ProtoBuf.ProtoWriter.WriteInt32((int)(9), b);}
 else if((a == (ixtador.Enums.AttrType)(10))) {ProtoBuf.ProtoWriter.WriteInt32((int)(10), b);}
 else if((a == (ixtador.Enums.AttrType)(11))) {ProtoBuf.ProtoWriter.WriteInt32((int)(11), b);}
 else if((a == (ixtador.Enums.AttrType)(12))) {ProtoBuf.ProtoWriter.WriteInt32((int)(12), b);}
 else if((a == (ixtador.Enums.AttrType)(13))) {ProtoBuf.ProtoWriter.WriteInt32((int)(13), b);}
 else if((a == (ixtador.Enums.AttrType)(14))) {ProtoBuf.ProtoWriter.WriteInt32((int)(14), b);}
 else if((a == (ixtador.Enums.AttrType)(15))) {ProtoBuf.ProtoWriter.WriteInt32((int)(15), b);}
 else if((a == (ixtador.Enums.AttrType)(16))) {ProtoBuf.ProtoWriter.WriteInt32((int)(16), b);}
 else if((a == (ixtador.Enums.AttrType)(17))) {ProtoBuf.ProtoWriter.WriteInt32((int)(17), b);}
 else if((a == (ixtador.Enums.AttrType)(18))) {ProtoBuf.ProtoWriter.WriteInt32((int)(18), b);}
 else if((a == (ixtador.Enums.AttrType)(19))) {ProtoBuf.ProtoWriter.WriteInt32((int)(19), b);}
 else if((a == (ixtador.Enums.AttrType)(20))) {ProtoBuf.ProtoWriter.WriteInt32((int)(20), b);}
 else if((a == (ixtador.Enums.AttrType)(21))) {ProtoBuf.ProtoWriter.WriteInt32((int)(21), b);}
 else if((a == (ixtador.Enums.AttrType)(22))) {ProtoBuf.ProtoWriter.WriteInt32((int)(22), b);}
 else if((a == (ixtador.Enums.AttrType)(23))) {ProtoBuf.ProtoWriter.WriteInt32((int)(23), b);}
 else if((a == (ixtador.Enums.AttrType)(24))) {ProtoBuf.ProtoWriter.WriteInt32((int)(24), b);}
 else if((a == (ixtador.Enums.AttrType)(25))) {ProtoBuf.ProtoWriter.WriteInt32((int)(25), b);}
 else if((a == (ixtador.Enums.AttrType)(26))) {ProtoBuf.ProtoWriter.WriteInt32((int)(26), b);}
 else if((a == (ixtador.Enums.AttrType)(27))) {ProtoBuf.ProtoWriter.WriteInt32((int)(27), b);}
 else if((a == (ixtador.Enums.AttrType)(32))) {ProtoBuf.ProtoWriter.WriteInt32((int)(32), b);}
 else if((a == (ixtador.Enums.AttrType)(40))) {ProtoBuf.ProtoWriter.WriteInt32((int)(40), b);}
 else if((a == (ixtador.Enums.AttrType)(41))) {ProtoBuf.ProtoWriter.WriteInt32((int)(41), b);}
 else if((a == (ixtador.Enums.AttrType)(42))) {ProtoBuf.ProtoWriter.WriteInt32((int)(42), b);}
 else if((a == (ixtador.Enums.AttrType)(43))) {ProtoBuf.ProtoWriter.WriteInt32((int)(43), b);}
 else if((a == (ixtador.Enums.AttrType)(44))) {ProtoBuf.ProtoWriter.WriteInt32((int)(44), b);}
 else if((a == (ixtador.Enums.AttrType)(45))) {ProtoBuf.ProtoWriter.WriteInt32((int)(45), b);}
 else if((a == (ixtador.Enums.AttrType)(50))) {ProtoBuf.ProtoWriter.WriteInt32((int)(50), b);}
 else if((a == (ixtador.Enums.AttrType)(51))) {ProtoBuf.ProtoWriter.WriteInt32((int)(51), b);}
 else if((a == (ixtador.Enums.AttrType)(52))) {ProtoBuf.ProtoWriter.WriteInt32((int)(52), b);}
 else if((a == (ixtador.Enums.AttrType)(53))) {ProtoBuf.ProtoWriter.WriteInt32((int)(53), b);}
 else if((a == (ixtador.Enums.AttrType)(54))) {ProtoBuf.ProtoWriter.WriteInt32((int)(54), b);}
 else if((a == (ixtador.Enums.AttrType)(55))) {ProtoBuf.ProtoWriter.WriteInt32((int)(55), b);}
 else {ProtoBuf.ProtoWriter.ThrowEnumException(b, a);}
 }

 /// <summary>
 /// Reads back the same gapped set that the AttrType Write accepts, so a value that round-trips
 /// through Write always succeeds here.
 /// </summary>
 private static ixtador.Enums.AttrType Read(ixtador.Enums.AttrType a, ProtoBuf.ProtoReader b){
 ixtador.Enums.AttrType c = default(ixtador.Enums.AttrType);
 int d=b.ReadInt32();
 // -1 is compared through a cast of the enum value to int; this yields the same number, -1, so it
 // matches the Int32 that the reader decoded from the ten-byte varint.
 if((d == (int)((global::ixtador.Enums.AttrType)(-1)))) {
c = (global::ixtador.Enums.AttrType)(-1);}
 else if((d == (int)(0))) {
c = (ixtador.Enums.AttrType)0;}
 else if((d == (int)(1))) {
c = (ixtador.Enums.AttrType)1;}
 else if((d == (int)(2))) {
c = (ixtador.Enums.AttrType)2;}
 else if((d == (int)(3))) {
c = (ixtador.Enums.AttrType)3;}
 else if((d == (int)(4))) {
c = (ixtador.Enums.AttrType)4;}
 else if((d == (int)(5))) {
c = (ixtador.Enums.AttrType)5;}
 else if((d == (int)(6))) {
c = (ixtador.Enums.AttrType)6;}
 else if((d == (int)(7))) {
c = (ixtador.Enums.AttrType)7;}
 else if((d == (int)(8))) {
c = (ixtador.Enums.AttrType)8;}
 else if((d == (int)(9))) {
c = (ixtador.Enums.AttrType)9;}
 else if((d == (int)(10))) {
c = (ixtador.Enums.AttrType)10;}
 else if((d == (int)(11))) {
c = (ixtador.Enums.AttrType)11;}
 else if((d == (int)(12))) {
c = (ixtador.Enums.AttrType)12;}
 else if((d == (int)(13))) {
c = (ixtador.Enums.AttrType)13;}
 else if((d == (int)(14))) {
c = (ixtador.Enums.AttrType)14;}
 else if((d == (int)(15))) {
c = (ixtador.Enums.AttrType)15;}
 else if((d == (int)(16))) {
c = (ixtador.Enums.AttrType)16;}
 else if((d == (int)(17))) {
c = (ixtador.Enums.AttrType)17;}
 else if((d == (int)(18))) {
c = (ixtador.Enums.AttrType)18;}
 else if((d == (int)(19))) {
c = (ixtador.Enums.AttrType)19;}
 else if((d == (int)(20))) {
c = (ixtador.Enums.AttrType)20;}
 else if((d == (int)(21))) {
c = (ixtador.Enums.AttrType)21;}
 else if((d == (int)(22))) {
c = (ixtador.Enums.AttrType)22;}
 else if((d == (int)(23))) {
c = (ixtador.Enums.AttrType)23;}
 else if((d == (int)(24))) {
c = (ixtador.Enums.AttrType)24;}
 else if((d == (int)(25))) {
c = (ixtador.Enums.AttrType)25;}
 else if((d == (int)(26))) {
c = (ixtador.Enums.AttrType)26;}
 else if((d == (int)(27))) {
c = (ixtador.Enums.AttrType)27;}
 else if((d == (int)(32))) {
// The chain jumps from 27 to 32, then to 40 to 45 and 50 to 55; any number in the skipped ranges,
// such as 28 or 46, falls to the final else.
c = (ixtador.Enums.AttrType)32;}
 else if((d == (int)(40))) {
c = (ixtador.Enums.AttrType)40;}
 else if((d == (int)(41))) {
c = (ixtador.Enums.AttrType)41;}
 else if((d == (int)(42))) {
c = (ixtador.Enums.AttrType)42;}
 else if((d == (int)(43))) {
c = (ixtador.Enums.AttrType)43;}
 else if((d == (int)(44))) {
c = (ixtador.Enums.AttrType)44;}
 else if((d == (int)(45))) {
c = (ixtador.Enums.AttrType)45;}
 else if((d == (int)(50))) {
c = (ixtador.Enums.AttrType)50;}
 else if((d == (int)(51))) {
c = (ixtador.Enums.AttrType)51;}
 else if((d == (int)(52))) {
c = (ixtador.Enums.AttrType)52;}
 else if((d == (int)(53))) {
c = (ixtador.Enums.AttrType)53;}
 else if((d == (int)(54))) {
c = (ixtador.Enums.AttrType)54;}
 else if((d == (int)(55))) {
c = (ixtador.Enums.AttrType)55;}
 else {
// Numbers that are missing from the gapped set are reported here with the AttrType type rather
// than being cast into an undeclared enum value.
b.ThrowEnumException(typeof(ixtador.Enums.AttrType), d);}
 return c;
 }

 /// <summary>
 /// Only 1 through 5 are written; the default 0 and any other value reach ThrowEnumException after
 /// the field-1 header has already been emitted.
 /// </summary>
 private static void Write(ixtador.Enums.TitleType a, ProtoBuf.ProtoWriter b){
 ProtoWriter.WriteFieldHeader(1,global::ProtoBuf.WireType.Variant, b); if((a == (ixtador.Enums.TitleType)(1))) {ProtoBuf.ProtoWriter.WriteInt32((int)(1), b);}
 else if((a == (ixtador.Enums.TitleType)(2))) {ProtoBuf.ProtoWriter.WriteInt32((int)(2), b);}
 else if((a == (ixtador.Enums.TitleType)(3))) {ProtoBuf.ProtoWriter.WriteInt32((int)(3), b);}
 else if((a == (ixtador.Enums.TitleType)(4))) {ProtoBuf.ProtoWriter.WriteInt32((int)(4), b);}
 else if((a == (ixtador.Enums.TitleType)(5))) {ProtoBuf.ProtoWriter.WriteInt32((int)(5), b);}
 else {ProtoBuf.ProtoWriter.ThrowEnumException(b, a);}
 }

 /// <summary>
 /// Accepts exactly 1 to 5, matching the TitleType Write, and casts the number straight back.
 /// </summary>
 private static ixtador.Enums.TitleType Read(ixtador.Enums.TitleType a, ProtoBuf.ProtoReader b){
 ixtador.Enums.TitleType c = default(ixtador.Enums.TitleType);
 int d=b.ReadInt32();
 if((d == (int)(1))) {
c = (ixtador.Enums.TitleType)1;}
 else if((d == (int)(2))) {
c = (ixtador.Enums.TitleType)2;}
 else if((d == (int)(3))) {
c = (ixtador.Enums.TitleType)3;}
 else if((d == (int)(4))) {
c = (ixtador.Enums.TitleType)4;}
 else if((d == (int)(5))) {
c = (ixtador.Enums.TitleType)5;}
 else {
// A 0 or any number above 5 is reported with the TitleType type, so the default value is never
// produced from the wire.
b.ThrowEnumException(typeof(ixtador.Enums.TitleType), d);}
 return c;
 }
}

#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 472
#pragma warning restore 612
#pragma warning restore 618
#pragma warning restore 649
#pragma warning restore 693
#pragma warning restore 1591
#pragma warning restore 3021
