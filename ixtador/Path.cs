/*
 * Defines a protobuf-net message whose only field, number 1, is an ordered list of points.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ixtador
{
    [Serializable, ProtoContract(Name=@"Path")]
    public class Path : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The list is created once and has no setter, so callers change its contents rather than
        /// replacing it.
        /// </summary>
        private readonly System.Collections.Generic.List<Point> _points = new System.Collections.Generic.List<Point>();
        [global::ProtoBuf.ProtoMember(1, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Point> points
        {
            get { return _points; }
        }

        /// <summary>
        /// Returning null means no extension storage exists, even when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return null; }
    }
}
