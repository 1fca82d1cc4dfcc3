/*
 * Stand-in for the native drawing toolkit's in-memory model: a drawing is a set of objects, each with
 * a handle, a class (its DXF name), an owner, named values and extension data; the symbol tables,
 * the block records of model and paper space and the named objects dictionary are objects too.
 * Transactions keep what they change so that an abort can restore it. Drawings are saved and opened
 * in a plain text format of the engine's own (not DWG), whatever the file name's extension says.
 * The values of the entities: every entity Layer, Color (index, 256 ByLayer), Linetype, LineWeight;
 * LINE StartPoint, EndPoint; CIRCLE Center, Normal, Radius; LWPOLYLINE Vertices ((x, y) pairs),
 * Elevation, Closed; MTEXT Location, Contents, TextHeight; INSERT BlockTableRecord (a handle),
 * Position, Scale, Rotation; HATCH PatternType, PatternName, Associative, Loops and LoopTypes (the
 * boundary objects' handles, which list an associative hatch among their Reactors), Area; 3DSOLID
 * Faces (Engine.Geometry) placed by Origin and X/Y/ZDirection, Volume. A BLOCK_RECORD marked
 * IsDynamicBlock or IsAdvancedBlock has properties (Property.<name>, a number or a text); an INSERT
 * of it has the block's values or its own (Property.<name>). The header holds the current
 * layer, linetype, colour, lineweight, the units (INSUNITS), the view (VIEWCTR, VIEWSIZE, VIEWDIR,
 * TARGET) and the current UCS (UCSORG, UCSXDIR, UCSYDIR). A new drawing has the default view (the
 * plan view onto the world's XY plane) and the world as its UCS; a file without them opens with those.
 * A new object (DbObject(string)) joins a drawing when the drawing adopts it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Engine
{
    /// <summary>One object of a drawing.</summary>
    public sealed class DbObject
    {
        internal DbObject(Drawing drawing, long handle, string dxfClass)
        {
            Drawing = drawing;
            Handle = handle;
            Class = dxfClass;
        }

        /// <summary>A new object that no drawing holds yet; a drawing adopts it (Drawing.Adopt).</summary>
        public DbObject(string dxfClass)
        {
            Class = dxfClass;
        }

        public Drawing Drawing { get; internal set; }
        public long Handle { get; internal set; }
        public string Class { get; }
        public long Owner { get; set; }
        public bool IsErased { get; set; }

        /// <summary>Named values: double, int, bool, string, double[] (a point or vector), long (a handle), List&lt;long&gt; (handles).</summary>
        public Dictionary<string, object> Values { get; private set; } = new Dictionary<string, object>();

        /// <summary>Extension data: (group code, value) pairs.</summary>
        public List<KeyValuePair<int, object>> XData { get; private set; } = new List<KeyValuePair<int, object>>();

        public T Get<T>(string name, T otherwise = default(T)) => Values.TryGetValue(name, out object v) && v is T t ? t : otherwise;

        public void Set(string name, object value)
        {
            Drawing?.Touch(this);
            Values[name] = value;
        }

        /// <summary>The handles this object owns (a symbol table's records, a block's entities).</summary>
        public List<long> Entries
        {
            get
            {
                if (!(Values.TryGetValue("Entries", out object v) && v is List<long> list))
                {
                    list = new List<long>();
                    Values["Entries"] = list;
                }
                return list;
            }
        }

        internal DbObject Copy()
        {
            DbObject copy = new DbObject(Drawing, Handle, Class) { Owner = Owner, IsErased = IsErased };
            foreach (var pair in Values)
            {
                copy.Values[pair.Key] = pair.Value is List<long> l ? new List<long>(l) : pair.Value is double[] a ? (double[])a.Clone() : pair.Value;
            }
            copy.XData = new List<KeyValuePair<int, object>>(XData);
            return copy;
        }

        /// <summary>A new object with the same class, values and extension data, in no drawing yet.</summary>
        public DbObject Clone()
        {
            DbObject copy = Copy();
            copy.Drawing = null;
            copy.Handle = 0;
            copy.Owner = 0;
            copy.IsErased = false;
            copy.Values.Remove("Entries");
            return copy;
        }

        internal void Restore(DbObject from)
        {
            Owner = from.Owner;
            IsErased = from.IsErased;
            Values = from.Values;
            XData = from.XData;
        }
    }

    /// <summary>A drawing database.</summary>
    public sealed class Drawing
    {
        public static readonly string[] Tables = { "BLOCK_RECORD", "LAYER", "LTYPE", "STYLE", "VIEW", "UCS", "VPORT", "DIMSTYLE", "APPID" };

        private readonly Dictionary<long, DbObject> m_objects = new Dictionary<long, DbObject>();
        private readonly Stack<Dictionary<long, DbObject>> m_transactions = new Stack<Dictionary<long, DbObject>>();
        private long m_nextHandle = 1;

        public Dictionary<string, object> Header { get; } = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public string FileName { get; set; }

        public IEnumerable<DbObject> Objects => m_objects.Values.Where(o => !o.IsErased);

        public DbObject this[long handle] => m_objects.TryGetValue(handle, out DbObject o) ? o : null;

        /// <summary>The table of that record class ("LAYER", "BLOCK_RECORD", ...).</summary>
        public DbObject Table(string recordClass) => this[Get<long>("Table." + recordClass)];

        public DbObject NamedObjects => this[Get<long>("NamedObjects")];
        public DbObject ModelSpace => Record("BLOCK_RECORD", "*Model_Space");
        public DbObject PaperSpace => Record("BLOCK_RECORD", "*Paper_Space");

        public T Get<T>(string name, T otherwise = default(T)) => Header.TryGetValue(name, out object v) && v is T t ? t : otherwise;

        /// <summary>A new drawing with its tables, model and paper space, layer 0 and the linetypes every drawing has.</summary>
        public static Drawing CreateDefault()
        {
            Drawing d = new Drawing();
            d.Header["NamedObjects"] = d.Add("DICTIONARY", 0).Handle;
            foreach (string table in Tables)
            {
                d.Header["Table." + table] = d.Add(table.Replace("_RECORD", "") + "_TABLE", 0).Handle;
            }
            d.AddRecord("BLOCK_RECORD", "*Model_Space");
            d.AddRecord("BLOCK_RECORD", "*Paper_Space");
            d.AddRecord("LAYER", "0").Values["Color"] = 7;
            foreach (string linetype in new[] { "ByBlock", "ByLayer", "Continuous" })
            {
                d.AddRecord("LTYPE", linetype);
            }
            d.AddRecord("STYLE", "Standard");
            d.AddRecord("DIMSTYLE", "Standard");
            d.AddRecord("APPID", "ACAD");
            d.Header["CLAYER"] = "0";
            d.Header["CELTYPE"] = "ByLayer";
            d.Header["CECOLOR"] = 256;
            d.Header["CELWEIGHT"] = -1;
            d.Header["INSUNITS"] = 4;
            d.Header["CurrentSpace"] = d.ModelSpace.Handle;
            DefaultView(d);
            return d;
        }

        /// <summary>Writes the view and UCS of a new drawing into the header where it has none.</summary>
        private static void DefaultView(Drawing d)
        {
            var view = new Dictionary<string, object>
            {
                ["VIEWCTR"] = new[] { 6.2224, 4.5, 0.0 }, ["VIEWSIZE"] = 9.0, ["VIEWDIR"] = new[] { 0.0, 0.0, 1.0 }, ["TARGET"] = new double[3],
                ["UCSORG"] = new double[3], ["UCSXDIR"] = new[] { 1.0, 0.0, 0.0 }, ["UCSYDIR"] = new[] { 0.0, 1.0, 0.0 },
            };
            foreach (var pair in view.Where(p => !d.Header.ContainsKey(p.Key)))
            {
                d.Header[pair.Key] = pair.Value;
            }
        }

        /// <summary>A new object owned by the object with that handle (0: none); an owner lists it among its entries.</summary>
        public DbObject Add(string dxfClass, long owner)
        {
            DbObject o = new DbObject(this, m_nextHandle++, dxfClass) { Owner = owner };
            m_objects.Add(o.Handle, o);
            this[owner]?.Entries.Add(o.Handle);
            if (m_transactions.Count > 0)
            {
                m_transactions.Peek()[o.Handle] = null;
            }
            return o;
        }

        /// <summary>Makes a new object (DbObject(string)) one of this drawing's, owned by the object with that handle.</summary>
        public DbObject Adopt(DbObject o, long owner)
        {
            o.Drawing = this;
            o.Handle = m_nextHandle++;
            o.Owner = owner;
            m_objects.Add(o.Handle, o);
            this[owner]?.Entries.Add(o.Handle);
            if (m_transactions.Count > 0)
            {
                m_transactions.Peek()[o.Handle] = null;
            }
            return o;
        }

        public DbObject AddRecord(string recordClass, string name)
        {
            DbObject record = Add(recordClass, Table(recordClass).Handle);
            record.Values["Name"] = name;
            return record;
        }

        public DbObject Record(string recordClass, string name)
        {
            DbObject table = Table(recordClass);
            return table?.Entries.Select(h => this[h]).FirstOrDefault(r => r != null && !r.IsErased && string.Equals(r.Get<string>("Name"), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The live objects this one owns.</summary>
        public IEnumerable<DbObject> Owned(DbObject owner) => owner.Entries.Select(h => this[h]).Where(o => o != null && !o.IsErased);

        /// <summary>The values of a block reference's properties: its block's, each as the reference has it.</summary>
        public List<object> BlockProperties(DbObject insert) =>
            this[insert.Get<long>("BlockTableRecord")].Values.Where(p => p.Key.StartsWith("Property.")).Select(p => insert.Values.TryGetValue(p.Key, out object v) ? v : p.Value).ToList();

        /// <summary>The lowest and highest corner of the box around the entities of model space; null where there are none.</summary>
        public double[][] Extents()
        {
            List<double[]> points = new List<double[]>();
            foreach (DbObject o in Owned(ModelSpace))
            {
                double r = o.Get<double>("Radius");
                if (o.Class == "3DSOLID")
                {
                    double[] faces = Geometry.SolidFaces(o);
                    if (faces.Length > 0)
                    {
                        points.Add(Geometry.Corner(faces, 0));
                        points.Add(Geometry.Corner(faces, 1));
                    }
                    continue;
                }
                foreach (var pair in o.Values)
                {
                    if (pair.Value is double[] p && p.Length == 3 && pair.Key != "Normal" && pair.Key != "Scale" && !pair.Key.EndsWith("Direction"))
                    {
                        points.Add(new[] { p[0] - r, p[1] - r, p[2] });
                        points.Add(new[] { p[0] + r, p[1] + r, p[2] });
                    }
                }
                double[] vertices = o.Get<double[]>("Vertices");
                for (int i = 0; vertices != null && i + 1 < vertices.Length; i += 2)
                {
                    points.Add(new[] { vertices[i], vertices[i + 1], o.Get<double>("Elevation") });
                }
            }
            if (points.Count == 0)
            {
                return null;
            }
            return new[] { Enumerable.Range(0, 3).Select(i => points.Min(p => p[i])).ToArray(), Enumerable.Range(0, 3).Select(i => points.Max(p => p[i])).ToArray() };
        }

        public void StartTransaction() => m_transactions.Push(new Dictionary<long, DbObject>());

        /// <summary>Keeps what the innermost transaction changes; an outer one takes it over.</summary>
        public void Commit()
        {
            Dictionary<long, DbObject> done = m_transactions.Pop();
            if (m_transactions.Count > 0)
            {
                foreach (var pair in done.Where(p => !m_transactions.Peek().ContainsKey(p.Key)))
                {
                    m_transactions.Peek()[pair.Key] = pair.Value;
                }
            }
        }

        /// <summary>Restores what the innermost transaction changed and drops what it added.</summary>
        public void Abort()
        {
            foreach (var pair in m_transactions.Pop())
            {
                if (pair.Value == null)
                {
                    DbObject added = m_objects[pair.Key];
                    this[added.Owner]?.Entries.Remove(added.Handle);
                    m_objects.Remove(pair.Key);
                    added.IsErased = true;
                }
                else
                {
                    m_objects[pair.Key].Restore(pair.Value);
                }
            }
        }

        public int TransactionDepth => m_transactions.Count;

        /// <summary>Called before an object changes: the open transaction keeps its state from before.</summary>
        public void Touch(DbObject o)
        {
            if (m_transactions.Count > 0 && !m_transactions.Peek().ContainsKey(o.Handle))
            {
                m_transactions.Peek()[o.Handle] = o.Copy();
            }
        }

        public void Save(string path)
        {
            using (StreamWriter w = new StreamWriter(path))
            {
                w.WriteLine("ENGINE-DRAWING 1");
                foreach (var pair in Header)
                {
                    w.WriteLine("HEADER " + pair.Key + " " + Format(pair.Value));
                }
                foreach (DbObject o in m_objects.Values)
                {
                    w.WriteLine("OBJECT " + o.Handle.ToString("X") + " " + o.Class + " " + o.Owner.ToString("X") + (o.IsErased ? " ERASED" : ""));
                    foreach (var pair in o.Values)
                    {
                        w.WriteLine("  " + pair.Key + " " + Format(pair.Value));
                    }
                    foreach (var pair in o.XData)
                    {
                        w.WriteLine("  XDATA " + pair.Key.ToString(CultureInfo.InvariantCulture) + " " + Format(pair.Value));
                    }
                }
            }
            FileName = path;
        }

        public static Drawing Open(string path)
        {
            Drawing d = new Drawing { FileName = path };
            DbObject current = null;
            string[] lines = File.ReadAllLines(path);
            if (lines.Length == 0 || !lines[0].StartsWith("ENGINE-DRAWING "))
            {
                throw new FormatException(path + " is not a drawing of the engine's format.");
            }
            foreach (string line in lines.Skip(1))
            {
                string[] parts = line.TrimStart().Split(new[] { ' ' }, line.StartsWith("  XDATA ") || line.StartsWith("HEADER ") ? 3 : 2);
                if (line.StartsWith("HEADER "))
                {
                    d.Header[parts[1]] = Parse(parts[2]);
                }
                else if (line.StartsWith("OBJECT "))
                {
                    string[] o = line.Split(' ');
                    current = new DbObject(d, long.Parse(o[1], NumberStyles.HexNumber), o[2]) { Owner = long.Parse(o[3], NumberStyles.HexNumber), IsErased = o.Length > 4 };
                    d.m_objects.Add(current.Handle, current);
                    d.m_nextHandle = Math.Max(d.m_nextHandle, current.Handle + 1);
                }
                else if (parts[0] == "XDATA")
                {
                    current.XData.Add(new KeyValuePair<int, object>(int.Parse(parts[1], CultureInfo.InvariantCulture), Parse(parts[2])));
                }
                else if (parts.Length == 2)
                {
                    current.Values[parts[0]] = Parse(parts[1]);
                }
            }
            DefaultView(d);
            return d;
        }

        private static string Format(object value)
        {
            switch (value)
            {
                case double v: return "d:" + v.ToString("R", CultureInfo.InvariantCulture);
                case int v: return "i:" + v.ToString(CultureInfo.InvariantCulture);
                case short v: return "i:" + v.ToString(CultureInfo.InvariantCulture);
                case bool v: return "b:" + (v ? "1" : "0");
                case long v: return "h:" + v.ToString("X");
                case double[] v: return "p:" + string.Join(",", v.Select(x => x.ToString("R", CultureInfo.InvariantCulture)));
                case List<long> v: return "H:" + string.Join(",", v.Select(x => x.ToString("X")));
                case null: return "n:";
                default: return "s:" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\r", "\\r");
            }
        }

        private static string Unescape(string v)
        {
            var s = new System.Text.StringBuilder();
            for (int i = 0; i < v.Length; i++)
            {
                s.Append(v[i] == '\\' && i + 1 < v.Length ? (v[++i] == 'n' ? '\n' : v[i] == 'r' ? '\r' : v[i]) : v[i]);
            }
            return s.ToString();
        }

        private static object Parse(string text)
        {
            string v = text.Substring(2);
            switch (text[0])
            {
                case 'd': return double.Parse(v, CultureInfo.InvariantCulture);
                case 'i': return int.Parse(v, CultureInfo.InvariantCulture);
                case 'b': return v == "1";
                case 'h': return long.Parse(v, NumberStyles.HexNumber);
                case 'p': return v.Split(',').Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray();
                case 'H': return v.Length == 0 ? new List<long>() : v.Split(',').Select(x => long.Parse(x, NumberStyles.HexNumber)).ToList();
                case 'n': return null;
                default: return Unescape(v);
            }
        }
    }
}
