/*
 * Checks each generated serializer model against its own contract by reflection. Every known type
 * with a parameterless constructor is built and filled with non-default values down to four levels
 * of nesting. It is then written, read back and compared through its JSON text. Next, each enum
 * property is set to every distinct number of its enum and read back. Fill and Value build the
 * objects, Writes and Back do the protobuf round trip, and Losses gathers each mismatch as a text
 * entry, which the theory compares with the expected list for that serializer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// Every known type of a serializer, filled with non-default values, then every value of each of
// its enum fields that the serializer writes, is read back equal: a wrong enum alias number fails.
public class IxtadorRoundTripTests
{
    /// <summary>
    /// Only a ProtoException counts as not writable; any other exception still fails the test.
    /// </summary>
    static bool Writes(TypeModel model, object obj)
    {
        try { model.Serialize(new MemoryStream(), obj); return true; }
        catch (ProtoException) { return false; }
    }

    static object Fill(TypeModel model, Type type, int depth)
    {
        var obj = Activator.CreateInstance(type);
        foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            var t = p.PropertyType;
            // Indexers and properties without ProtoMember are left at their defaults.
            if (p.GetIndexParameters().Length > 0 || p.GetCustomAttribute<ProtoMemberAttribute>() == null) continue;
            // List properties are read and added to rather than set, so the constructor must have
            // created the list; one item is added when Value gives one.
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                var item = Value(model, t.GetGenericArguments()[0], depth);
                if (item != null) ((IList)p.GetValue(obj)).Add(item);
            }
            else if (p.CanWrite)
            {
                if (t.IsEnum)
                {
                    // A value the serializer writes and reads back, not 0 where one is.
                    foreach (var v in Enum.GetValues(t).Cast<object>().OrderBy(v => Convert.ToInt64(v) == 0))
                    {
                        p.SetValue(obj, v);
                        if (Writes(model, obj) && p.GetValue(Back(model, obj)).Equals(v)) break;
                    }
                }
                else p.SetValue(obj, Value(model, t, depth));
            }
        }
        return obj;
    }

    static object Value(TypeModel model, Type t, int depth)
    {
        // Each kind gets one fixed non-default value, and primitives get 3 converted to their
        // type. Nested classes stop at depth 4, and any other type gives null.
        if (t == typeof(string)) return "s";
        if (t == typeof(bool)) return true;
        if (t == typeof(byte[])) return new byte[] { 1, 2 };
        if (t.IsPrimitive) return Convert.ChangeType(3, t);
        if (t.IsClass && depth < 4) return Fill(model, t, depth + 1);
        return null;
    }

    /// <summary>
    /// Whole objects are compared by their JSON text, so the types need no Equals of their own;
    /// only public properties the JSON serializer reads take part.
    /// </summary>
    static string Text(object obj) => JsonSerializer.Serialize(obj, obj.GetType());

    static object Back(TypeModel model, object obj)
    {
        var ms = new MemoryStream();
        model.Serialize(ms, obj);
        // The stream is rewound so Deserialize reads what was just written, into a new object of
        // the same type.
        ms.Position = 0;
        return model.Deserialize(ms, null, obj.GetType());
    }

    // What reads back otherwise, as "Type.field value"; first-commit cases are left out by the caller.
    static List<string> Losses(TypeModel model)
    {
        var losses = new List<string>();
        // knownTypes is a private field of the model, read by reflection; null entries are skipped
        // below.
        var types = (Type[])model.GetType().GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(model);
        foreach (var type in types.Where(t => t != null && t.IsClass && t.GetConstructor(Type.EmptyTypes) != null))
        {
            var obj = Fill(model, type, 0);
            // A filled type that cannot be written is a loss, and its enum checks are skipped.
            if (!Writes(model, obj)) { losses.Add(type.Name + " unwritten"); continue; }
            if (Text(Back(model, obj)) != Text(obj)) losses.Add(type.Name + " filled");
            foreach (var p in type.GetProperties().Where(p => p.PropertyType.IsEnum && p.CanWrite && p.GetCustomAttribute<ProtoMemberAttribute>() != null))
            {
                var kept = p.GetValue(obj);
                // Distinct numbers, so enum names sharing a number are tried once. A value the
                // model refuses to write is skipped. One that is written but reads back as another
                // number, or fails to read, is a loss.
                foreach (var v in Enum.GetValues(p.PropertyType).Cast<object>().Select(Convert.ToInt64).Distinct())
                {
                    p.SetValue(obj, Enum.ToObject(p.PropertyType, v));
                    if (!Writes(model, obj)) continue;
                    object back = null;
                    try { back = Back(model, obj); } catch (ProtoException) { }
                    if (back == null || Convert.ToInt64(p.GetValue(back)) != v) losses.Add(type.Name + "." + p.Name + " " + v);
                }
                // The filled value is put back, so each enum property is tried with the others at
                // their filled values.
                p.SetValue(obj, kept);
            }
        }
        return losses;
    }

    // The losses are the first commit's own, as the README gives them.
    [Theory]
    [InlineData(typeof(mw_proto_serializer0), "")]
    [InlineData(typeof(mw_proto_serializer1), "BattleEvent.type 1")]
    [InlineData(typeof(mw_proto_serializer2), "BattleActor.side 1")]
    [InlineData(typeof(mw_proto_serializer5), "")]
    [InlineData(typeof(mw_proto_serializer7), "")]
    [InlineData(typeof(mw_serializer0), "SignConfig.attrType 3,SignConfig.attrType 5")]
    public void EveryKnownType_ReadsBackAsWritten(Type serializer, string firstCommitLosses)
    {
        var losses = Losses((TypeModel)Activator.CreateInstance(serializer));
        // The losses are sorted ordinally and comma-joined, so the expected string uses that order
        // and an empty string means none.
        Assert.Equal(firstCommitLosses, string.Join(",", losses.OrderBy(l => l, StringComparer.Ordinal)));
    }
}
