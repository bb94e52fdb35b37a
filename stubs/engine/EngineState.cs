// The engine's stand-in: the objects it serves (its one session, its volumes, its execution unit),
// their property values and the methods it answers, by name. State starts from a state file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using PrivaVia;

namespace RetrospectDirectEngine
{
    internal class EngineObject
    {
        public int ID;
        public string ClassName;
        public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
    }

    /// <summary>
    /// Values are kept as .NET values: bool, long (integers, dates as FILETIME, durations,
    /// enumerations and sets), double, char, string, byte[], EngineObject, and ArrayList for an
    /// array. A value that came from the state file stays text until it is read as its type.
    /// </summary>
    internal class EngineState
    {
        readonly Dictionary<int, EngineObject> objects = new Dictionary<int, EngineObject>();
        readonly Dictionary<string, EngineObject> volumes = new Dictionary<string, EngineObject>();
        public readonly EngineObject Session;
        public readonly EngineObject ExecutionUnit;
        public bool RefuseRegistrations;
        public string LastRegistration;

        public EngineState(string stateFile)
        {
            Session = Create("RSession");
            ExecutionUnit = Create("RExecutionUnit");
            ExecutionUnit.Values["Executing"] = false;
            Session.Values["LicenseCode"] = "";
            Session.Values["LicenseViolated"] = false;
            Session.Values["LicenseExpiresOn"] = 0L;
            if (stateFile != null)
                load(stateFile);
        }

        public EngineObject Create(string className)
        {
            EngineObject o = new EngineObject();
            o.ID = objects.Count + 1;
            o.ClassName = className;
            objects[o.ID] = o;
            return o;
        }

        public EngineObject Find(int id)
        {
            EngineObject o;
            if (!objects.TryGetValue(id, out o))
                DAGlib.DAGFaultf("no object {0}", id);
            return o;
        }

        /// <summary>
        /// The plainest form: "[session]" then "Name = value" lines, an "[execution unit]" section
        /// for the unit, and a "[volume NAME]" section for each volume. Arrays are comma-separated;
        /// dates are read in the invariant culture. The licence is not read from it.
        /// </summary>
        void load(string stateFile)
        {
            EngineObject target = null;
            foreach (string raw in File.ReadAllLines(stateFile))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                    continue;
                if (line.StartsWith("["))
                {
                    string section = line.Trim('[', ']').Trim();
                    if (section == "session")
                        target = Session;
                    else if (section == "execution unit")
                        target = ExecutionUnit;
                    else if (section.StartsWith("volume "))
                    {
                        target = Create("RVolume");
                        target.Values["Name"] = section.Substring(7).Trim();
                        volumes[section.Substring(7).Trim()] = target;
                    }
                    else
                        target = null;
                    continue;
                }
                int eq = line.IndexOf('=');
                if (target == null || eq < 0)
                    continue;
                string name = line.Substring(0, eq).Trim();
                if (!name.StartsWith("License"))
                    target.Values[name] = line.Substring(eq + 1).Trim();
            }
        }

        public object Get(EngineObject o, string name, DAGkWkt kind, int dimensions)
        {
            object v;
            if (!o.Values.TryGetValue(name, out v))
                v = null;
            string text = v as string;
            if (text != null && (dimensions > 0 || kind != DAGkWkt.DAGkWireWkt_string))
                v = o.Values[name] = FromText(text, kind, dimensions);
            return v ?? Default(kind, dimensions);
        }

        static object Default(DAGkWkt kind, int dimensions)
        {
            if (dimensions > 0)
                return new ArrayList();
            switch (kind)
            {
            case DAGkWkt.DAGkWireWkt_boolean: return false;
            case DAGkWkt.DAGkWireWkt_float: return 0.0;
            case DAGkWkt.DAGkWireWkt_character: return '\0';
            case DAGkWkt.DAGkWireWkt_string: return "";
            case DAGkWkt.DAGkWireWkt_data: return new byte[0];
            case DAGkWkt.DAGkWireWkt_class: return null;
            default: return 0L;
            }
        }

        object FromText(string text, DAGkWkt kind, int dimensions)
        {
            if (dimensions > 0)
            {
                ArrayList list = new ArrayList();
                foreach (string item in text.Split(','))
                    if (item.Trim().Length > 0)
                        list.Add(FromText(item.Trim(), kind, 0));
                return list;
            }
            switch (kind)
            {
            case DAGkWkt.DAGkWireWkt_boolean: return bool.Parse(text);
            case DAGkWkt.DAGkWireWkt_float: return double.Parse(text, CultureInfo.InvariantCulture);
            case DAGkWkt.DAGkWireWkt_character: return text[0];
            case DAGkWkt.DAGkWireWkt_string: return text;
            case DAGkWkt.DAGkWireWkt_date:
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal).ToFileTime();
            case DAGkWkt.DAGkWireWkt_class:
                EngineObject volume;
                if (!volumes.TryGetValue(text, out volume))
                    DAGlib.DAGFaultf("the state file names no volume {0}", text);
                return volume;
            default: return long.Parse(text, CultureInfo.InvariantCulture);
            }
        }
    }
}
