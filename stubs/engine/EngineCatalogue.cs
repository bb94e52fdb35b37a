// The engine's stand-in: the type catalogue a DAG client sends with its type init, read back so
// that the stand-in can decode values by their declared types and dispatch calls by name.
using System.Collections.Generic;
using PrivaVia;

namespace RetrospectDirectEngine
{
    /// <summary>
    /// A class, property, method or parameter of the catalogue, with its type and dimensions.
    /// </summary>
    internal class EngineMember
    {
        public int TypeID;
        public string Name;
        public DAGkWkt Kind;
        public int ValueTypeID;     // a property's or parameter's type, a method's return type
        public int Dimensions;
        public int Flags;
        public EngineMember Owner;  // a member's class
        public List<EngineMember> Parameters = new List<EngineMember>();
    }

    internal class EngineCatalogue
    {
        string[] names;
        readonly Dictionary<int, EngineMember> byTypeID = new Dictionary<int, EngineMember>();

        public EngineMember this[int typeID]
        {
            get
            {
                EngineMember m;
                if (!byTypeID.TryGetValue(typeID, out m))
                    DAGlib.DAGFaultf("the catalogue has no type {0}", typeID);
                return m;
            }
        }

        public int ClassTypeID(string className)
        {
            foreach (EngineMember m in byTypeID.Values)
                if (m.Kind == DAGkWkt.DAGkWireWkt_class && m.Name == className)
                    return m.TypeID;
            DAGlib.DAGFaultf("the catalogue has no class {0}", className);
            return 0;
        }

        /// <summary>
        /// The wire kind of a value of this type: the builtin's own kind, or that of its
        /// enumeration, set or class.
        /// </summary>
        public DAGkWkt ValueKind(int typeID)
        {
            return this[typeID].Kind;
        }

        /// <summary>
        /// Reads the name table (15) and the type tree (16) as DAGtypeFormatter writes them.
        /// </summary>
        public void Read(DAGstream s)
        {
            if (s.ReadInt32() != (int)DAGeOperation.DAGkOpNameTable)
                DAGlib.DAGFaultf("expected the name table");
            int end = s.ReadSizeNext();
            s.ReadInt32();
            names = new string[s.ReadInt32()];
            for (int i = 0; i < names.Length; i++)
            {
                char[] chars = new char[s.ReadInt32()];
                for (int j = 0; j < chars.Length; j++)
                    chars[j] = (char)s.ReadInt8();
                names[i] = new string(chars);
            }
            s.Position(end);
            if (s.ReadInt32() != (int)DAGeOperation.DAGkOpTypeTree)
                DAGlib.DAGFaultf("expected the type tree");
            end = s.ReadSizeNext();
            s.ReadInt32();
            int namespaces = s.ReadInt32();
            for (int i = 0; i < namespaces; i++)
            {
                s.ReadInt32();
                int nsEnd = s.ReadSizeNext();
                s.ReadInt32();
                s.ReadInt32();
                int types = s.ReadInt32();
                for (int j = 0; j < types; j++)
                    readType(s, null);
                s.Position(nsEnd);
            }
            s.Position(end);
        }

        EngineMember readType(DAGstream s, EngineMember owner)
        {
            DAGkWkt kind = (DAGkWkt)s.ReadInt32();
            int end = s.ReadSizeNext();
            s.ReadInt32();
            EngineMember m = new EngineMember();
            m.Kind = kind;
            m.Owner = owner;
            m.TypeID = s.ReadInt32();
            int kids = 0;
            if (kind < DAGkWkt.DAGkWireWkt_namespace)
            {
                m.ValueTypeID = m.TypeID;
                m.Dimensions = s.ReadInt32();
                m.Name = kind.ToString();
            }
            else
            {
                m.Name = names[s.ReadInt32()];
                switch (kind)
                {
                case DAGkWkt.DAGkWireWkt_anenumeration:
                case DAGkWkt.DAGkWireWkt_aset:
                case DAGkWkt.DAGkWireWkt_structure:
                case DAGkWkt.DAGkWireWkt_class:
                    m.ValueTypeID = m.TypeID;
                    m.Dimensions = s.ReadInt32();
                    kids = s.ReadInt32();
                    break;
                case DAGkWkt.DAGkWireWkt_property:
                case DAGkWkt.DAGkWireWkt_value:
                    m.Flags = s.ReadInt32();
                    m.ValueTypeID = s.ReadInt32();
                    m.Dimensions = s.ReadInt32();
                    break;
                case DAGkWkt.DAGkWireWkt_method:
                    m.Flags = s.ReadInt32();
                    kids = s.ReadInt32();
                    m.ValueTypeID = s.ReadInt32();
                    m.Dimensions = s.ReadInt32();
                    break;
                case DAGkWkt.DAGkWireWkt_parameter:
                    m.Flags = s.ReadInt32();
                    m.Dimensions = s.ReadInt32();
                    m.ValueTypeID = m.TypeID;
                    break;
                }
            }
            for (int k = 0; k < kids; k++)
            {
                EngineMember kid = readType(s, m);
                if (kind == DAGkWkt.DAGkWireWkt_method)
                    m.Parameters.Add(kid);
            }
            // Parameters carry the type of their value as their id, so they are not indexed.
            if (kind != DAGkWkt.DAGkWireWkt_parameter)
                byTypeID[m.TypeID] = m;
            s.Position(end);
            return m;
        }
    }
}
