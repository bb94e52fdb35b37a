// The engine's stand-in: one request, decoded by the catalogue's declared types and answered.
using System;
using System.Collections;
using PrivaVia;

namespace RetrospectDirectEngine
{
    internal class EngineCall
    {
        readonly EngineState state;
        readonly EngineCatalogue catalogue;
        readonly DAGstream request;
        readonly DAGstream reply;

        /// <summary>
        /// Where a reference chain ends: an object, one of its properties, or an element (Index,
        /// 1-based) of an array property; Method is set when the chain's last link names one.
        /// </summary>
        class Slot
        {
            public EngineObject Object;
            public EngineMember Property;
            public int Index;
            public EngineMember Method;
        }

        public EngineCall(EngineState state, EngineCatalogue catalogue, DAGstream request, DAGstream reply)
        {
            this.state = state;
            this.catalogue = catalogue;
            this.request = request;
            this.reply = reply;
        }

        public void Answer()
        {
            int header = reply.Mark();
            try
            {
                Slot slot;
                switch ((DAGeOperation)request.ReadInt32())
                {
                case DAGeOperation.DAGkOpCreate:
                    EngineMember constructor = catalogue[request.ReadInt32()];
                    request.ReadInt32();
                    if (constructor.Owner.Name != "RMetaSession")
                        notServed(constructor);
                    answer(constructor.Owner.TypeID, 0, state.Create(constructor.Owner.Name));
                    break;
                case DAGeOperation.DAGkOpAssign:
                    Slot source = readRef();
                    put(readRef(), get(source));
                    reply.WriteInt32((int)DAGeOperation.DAGkOpReturnVoid);
                    break;
                case DAGeOperation.DAGkOpCount:
                    answer(2, 0, (long)((ArrayList)get(readRef())).Count);
                    break;
                case DAGeOperation.DAGkOpPutProperty:
                    slot = readRef();
                    request.ReadInt32();
                    request.ReadInt32();
                    put(slot, readValue(typeOf(slot), dimensionsOf(slot)));
                    reply.WriteInt32((int)DAGeOperation.DAGkOpReturnVoid);
                    break;
                case DAGeOperation.DAGkOpGetProperty:
                    slot = readRef();
                    answer(typeOf(slot), dimensionsOf(slot), get(slot));
                    break;
                case DAGeOperation.DAGkOpMethod:
                    call();
                    break;
                default:
                    DAGlib.DAGFaultf("the engine's stand-in does not serve this operation");
                    break;
                }
            }
            catch (Exception e)
            {
                reply.Position(header);
                reply.Truncate();
                reply.WriteInt32((int)DAGeOperation.DAGkOpException);
                reply.WriteInt32(1);
                writeValue(5, 0, e.Message);
            }
        }

        static void notServed(EngineMember member)
        {
            DAGlib.DAGFaultf("the engine's stand-in does not serve {0}", member.Name);
        }

        Slot readRef()
        {
            request.ReadInt32();
            Slot slot = new Slot();
            slot.Object = state.Find(request.ReadInt32());
            int links = request.ReadInt32();
            for (int i = 0; i < links; i++)
            {
                int link = request.ReadInt32();
                if (link > 0)
                {
                    slot.Index = link;
                    continue;
                }
                EngineMember member = catalogue[-link];
                if (member.Kind == DAGkWkt.DAGkWireWkt_method)
                {
                    slot.Method = member;
                    continue;
                }
                if (slot.Property != null)
                {
                    slot.Object = (EngineObject)get(slot);
                    slot.Index = 0;
                }
                slot.Property = member;
            }
            return slot;
        }

        int typeOf(Slot slot)
        {
            return slot.Property == null ? catalogue.ClassTypeID(slot.Object.ClassName) : slot.Property.ValueTypeID;
        }

        int dimensionsOf(Slot slot)
        {
            return slot.Property == null || slot.Index > 0 ? 0 : slot.Property.Dimensions;
        }

        object get(Slot slot)
        {
            if (slot.Property == null)
                return slot.Object;
            object value = state.Get(slot.Object, slot.Property.Name, catalogue.ValueKind(slot.Property.ValueTypeID), slot.Property.Dimensions);
            return slot.Index > 0 ? ((ArrayList)value)[slot.Index - 1] : value;
        }

        void put(Slot slot, object value)
        {
            if (slot.Property == null)
                DAGlib.DAGFaultf("the engine's stand-in does not assign whole objects");
            if (slot.Property.Name.StartsWith("License"))
                DAGlib.DAGFaultf("the licence server refuses to change {0}", slot.Property.Name);
            if (slot.Index > 0)
                ((ArrayList)state.Get(slot.Object, slot.Property.Name, catalogue.ValueKind(slot.Property.ValueTypeID), 1))[slot.Index - 1] = value;
            else
                slot.Object.Values[slot.Property.Name] = value;
        }

        void call()
        {
            Slot target = readRef();
            EngineMember method = target.Method;
            object[] args = new object[method.Parameters.Count];
            int count = request.ReadInt32();
            for (int i = 0; i < count; i++)
            {
                DAGeOperation kind = (DAGeOperation)request.ReadInt32();
                int nth = request.ReadInt32();
                EngineMember parameter = method.Parameters[nth];
                args[nth] = kind == DAGeOperation.DAGkOpArgValue ? readValue(parameter.ValueTypeID, parameter.Dimensions) : get(readRef());
            }
            object result = invoke(method, args);
            if (method.ValueTypeID == 0)
                reply.WriteInt32((int)DAGeOperation.DAGkOpReturnVoid);
            else
                answer(method.ValueTypeID, method.Dimensions, result);
        }

        object invoke(EngineMember method, object[] args)
        {
            EngineObject session = state.Session;
            switch (method.Name)
            {
            case "GetSession":
                return session;
            case "GetExecutionUnit":
                return state.ExecutionUnit;
            case "Register":
                state.LastRegistration = (string)args[0];
                Console.WriteLine("engine stand-in: registration received:\n" + args[0]);
                if (state.RefuseRegistrations)
                    return false;
                session.Values["IsRegistered"] = true;
                return true;
            case "GetBackupSources":
            case "GetBackupDestinations":
            case "GetDupeSources":
            case "GetDupeDestinations":
                return state.Get(session, method.Name.Substring(3), DAGkWkt.DAGkWireWkt_class, 1);
            case "DefineBackup":
            case "DefineDupe":
                // Each argument is kept under the definition's name and its own: BackupSources,
                // BackupSelectors, DupeScheduleTime, ...
                for (int i = 0; i < args.Length; i++)
                {
                    string name = method.Parameters[i].Name;
                    session.Values[method.Name.Substring(6) + char.ToUpper(name[0]) + name.Substring(1)] = args[i];
                }
                return true;
            }
            notServed(method);
            return null;
        }

        void answer(int typeID, int dimensions, object value)
        {
            if (dimensions == 0 && catalogue.ValueKind(typeID) == DAGkWkt.DAGkWireWkt_class)
            {
                reply.WriteInt32((int)DAGeOperation.DAGkOpReturnObject);
                writeValue(typeID, 0, value);
                return;
            }
            reply.WriteInt32((int)DAGeOperation.DAGkOpReturnValue);
            reply.WriteInt32(typeID);
            writeValue(typeID, dimensions, value);
        }

        object readValue(int typeID, int dimensions)
        {
            if (dimensions > 0)
            {
                request.ReadInt32();
                ArrayList list = new ArrayList();
                for (int n = request.ReadInt32(); n > 0; n--)
                    list.Add(readValue(typeID, 0));
                return list;
            }
            switch (catalogue.ValueKind(typeID))
            {
            case DAGkWkt.DAGkWireWkt_boolean:
                return request.ReadInt8() != 0;
            case DAGkWkt.DAGkWireWkt_integer:
                int bytes = request.ReadInt32();
                long magnitude = 0;
                for (int i = 0; i < Math.Abs(bytes); i++)
                    magnitude |= (long)request.ReadInt8() << (i * 8);
                return bytes < 0 ? -magnitude : magnitude;
            case DAGkWkt.DAGkWireWkt_float:
                return BitConverter.Int64BitsToDouble(request.ReadInt64());
            case DAGkWkt.DAGkWireWkt_character:
                request.ReadInt32();
                return (char)request.ReadInt32();
            case DAGkWkt.DAGkWireWkt_string:
                int format = request.ReadInt8();
                char[] chars = new char[request.ReadInt32()];
                request.ReadInt32();
                if (format == (int)DAGeCoderConstants.DAGkCoderStringWords)
                    return request.ReadString(chars.Length * 2);
                for (int i = 0; i < chars.Length; i++)
                    chars[i] = (char)(format == (int)DAGeCoderConstants.DAGkCoderStringBytes ? request.ReadInt8() : request.ReadInt32());
                return new string(chars);
            case DAGkWkt.DAGkWireWkt_data:
                byte[] data = new byte[request.ReadInt32()];
                request.Read(data, 0, data.Length);
                return data;
            case DAGkWkt.DAGkWireWkt_class:
                request.ReadInt32();
                int id = request.ReadInt32();
                return id == 0 ? null : state.Find(id);
            default:
                return request.ReadInt64();
            }
        }

        void writeValue(int typeID, int dimensions, object value)
        {
            if (dimensions > 0)
            {
                ArrayList list = (ArrayList)value;
                reply.WriteInt32(typeID);
                reply.WriteInt32(list.Count);
                foreach (object item in list)
                    writeValue(typeID, 0, item);
                return;
            }
            switch (catalogue.ValueKind(typeID))
            {
            case DAGkWkt.DAGkWireWkt_boolean:
                reply.WriteInt8((byte)((bool)value ? 1 : 0));
                break;
            case DAGkWkt.DAGkWireWkt_integer:
                long number = (long)value;
                int mark = reply.AllocateCount();
                int bytes = 0;
                for (long magnitude = Math.Abs(number); magnitude != 0; magnitude >>= 8, bytes++)
                    reply.WriteInt8((byte)(magnitude & 0xff));
                reply.UpdateCount(mark, number < 0 ? -bytes : bytes);
                break;
            case DAGkWkt.DAGkWireWkt_float:
                reply.WriteInt64(BitConverter.DoubleToInt64Bits((double)value));
                break;
            case DAGkWkt.DAGkWireWkt_character:
                reply.WriteInt32(0);
                reply.WriteInt32((char)value);
                break;
            case DAGkWkt.DAGkWireWkt_string:
                reply.WriteInt8((byte)DAGeCoderConstants.DAGkCoderStringWords);
                reply.WriteInt32(((string)value).Length);
                reply.WriteInt32(0);
                reply.WriteString((string)value);
                break;
            case DAGkWkt.DAGkWireWkt_data:
                reply.WriteInt32(((byte[])value).Length);
                reply.Write((byte[])value, 0, ((byte[])value).Length);
                break;
            case DAGkWkt.DAGkWireWkt_class:
                EngineObject o = (EngineObject)value;
                reply.WriteInt32(o == null ? 0 : catalogue.ClassTypeID(o.ClassName));
                reply.WriteInt32(o == null ? 0 : o.ID);
                break;
            default:
                reply.WriteInt64((long)value);
                break;
            }
        }
    }
}
