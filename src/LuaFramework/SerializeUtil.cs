/*
 * Converts plain C# objects to and from Lua table source text, using reflection over their public
 * fields. The write path builds Lua table constructors as strings through SerializeField,
 * SerializeValue and SetializeBaseValue and saves them as .lua files. The read path runs such a
 * file in a shared LuaState, fetches the resulting global table, and copies its entries back onto
 * fields through ParseOneStruct and ParseOneField. Init must run before either Read method,
 * because both use the static m_lua that Init creates. Only the field types listed in the branches
 * below round-trip; fields of other types are skipped on read.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System;
using System.Reflection;
using UnityEngine;
using LuaInterface;

namespace LuaFramework
{
    public class SerializeUtil
    {
        /// <summary>
        /// Shared interpreter that both Read methods use to execute the data files; it stays null
        /// until Init is called.
        /// </summary>
        static LuaState m_lua;

        public static void Init()
        {
            m_lua = new LuaState();
            m_lua.Start();
        }

        /// <summary>
        /// Formats one scalar, string or vector as a Lua literal. Any type not matched here falls
        /// back to ToString.
        /// </summary>
        static string SetializeBaseValue(Type t, object item)
        {
            // Numbers are written with the invariant culture so the decimal separator is always
            // "." and Lua can parse the text in any locale, e.g. 1.5f becomes "1.5" rather than
            // "1,5".
            if (t == typeof(int) || t == typeof(float) || t == typeof(short) || t == typeof(double) || t == typeof(byte)
                || t == typeof(sbyte) || t == typeof(ushort) || t == typeof(uint))
            {
                return Convert.ToString(item, CultureInfo.InvariantCulture);
            }
            else if (t == typeof(string))
            {
                // Backslashes are escaped first so the backslashes added by the later replacements
                // are not doubled again; for example, a"b becomes "a\"b".
                return "\"" + item.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r") + "\"";
            }
            else if (t == typeof(Vector2))
            {
                Vector2 v = (Vector2)item;
                // A vector becomes an array-style table, e.g. (1.5, 2) is written as {1.5,2}.
                // ParseOneField reads it back by position and requires exactly two entries.
                return "{" + v.x.ToString(CultureInfo.InvariantCulture) + "," + v.y.ToString(CultureInfo.InvariantCulture) + "}";
            }
            else if (t == typeof(Vector3))
            {
                Vector3 v = (Vector3)item;
                return "{" + v.x.ToString(CultureInfo.InvariantCulture) + "," + v.y.ToString(CultureInfo.InvariantCulture) + "," + v.z.ToString(CultureInfo.InvariantCulture) + "}";
            }

            return item.ToString();
        }

        /// <summary>
        /// Chooses the Lua form of one field's value from its declared type: scalars and vectors, a
        /// List or HashSet of those, or a Dictionary. Any other field type yields an empty string.
        /// </summary>
        static string SerializeValue(FieldInfo info, object item)
        {
            // base type
            if (info.FieldType == typeof(int) || info.FieldType == typeof(float) || info.FieldType == typeof(short) || info.FieldType == typeof(double) || info.FieldType == typeof(byte)
                || info.FieldType == typeof(sbyte) || info.FieldType == typeof(ushort) || info.FieldType == typeof(uint)
                || info.FieldType == typeof(string) || info.FieldType == typeof(Vector2) || info.FieldType == typeof(Vector3))
            {
                return SetializeBaseValue(info.FieldType, info.GetValue(item));
            }

            // Generic Type, Not Nested
            if (info.FieldType.IsGenericType
               && (info.FieldType.GetGenericTypeDefinition() == typeof(List<>)))
            {
                // A null list is written as an empty table {}. Each element gets a trailing comma,
                // which Lua table constructors accept, so [1,2] becomes {1,2,}.
                IList list = info.GetValue(item) as IList;
                Type t = info.FieldType.GetGenericArguments()[0];
                string str = "{";
                if (list != null)
                {
                    foreach (var l in list)
                    {
                        str += SetializeBaseValue(t, l) + ",";
                    }
                }
                str += "}";
                return str;
            }
            else if (info.FieldType.IsGenericType
              && (info.FieldType.GetGenericTypeDefinition() == typeof(HashSet<>)))
            {
                // The set is read through IEnumerable because HashSet<T> does not implement IList;
                // the output shape is the same as for lists.
                IEnumerable hashSet = info.GetValue(item) as IEnumerable;
                Type t = info.FieldType.GetGenericArguments()[0];
                string str = "{";
                if (hashSet != null)
                {
                    foreach (var h in hashSet)
                    {
                        str += SetializeBaseValue(t, h) + ",";
                    }
                }
                str += "}";
                return str;
            }
            /*
             * For Dict: 
             *  -[[Table Key] = {[Table Val]},]
             *  -Table Key: int/long/Enum/ushort
             *  -Table Val: List<Vector2>/Vector2/...
             */
            else if (info.FieldType.IsGenericType
              && (info.FieldType.GetGenericTypeDefinition() == typeof(Dictionary<,>)))
            {
                Type t1 = info.FieldType.GetGenericArguments()[0];
                Type t2 = info.FieldType.GetGenericArguments()[1];
                IDictionary table = info.GetValue(item) as IDictionary;
                string str = "{";
                // Each entry is written as [key] = value followed by a newline, so the result
                // parses as a keyed Lua table.
                foreach (DictionaryEntry keyValue in table)
                {
                    str += "[";
                    // Enum and int keys are written as numbers, so an enum key is stored by its
                    // integer value. ParseOneField turns that number back into the enum member.
                    if (keyValue.Key.GetType().BaseType == typeof(Enum)
                        || keyValue.Key.GetType() == typeof(int))
                    {
                        str += (int)keyValue.Key;
                    }
                    else if (keyValue.Key.GetType() == typeof(string))
                    {
                        str += "\"" + keyValue.Key.ToString() + "\"";
                    }
                    str += "]";
                    // Int values are written inline and skip the nested-table path below.
                    if (t2 == typeof(int))
                    {
                        str += " = " + SetializeBaseValue(t2, keyValue.Value) + ",\n";
                        continue;
                    }
                    str += " = {";

                    // Any other value is written as a nested table of its public fields.
                    FieldInfo[] fieldInfo = keyValue.Value.GetType().GetFields();
                    foreach (var f in fieldInfo)
                    {
                        // Recurses through SerializeField, which calls back into SerializeValue,
                        // so the value's own fields may be lists, vectors or further dictionaries.
                        str += SerializeField(f, keyValue.Value);
                    }
                    str += "},\n";
                }
                str += "}";
                return str;
            }
            return string.Empty;
        }

        /// <summary>
        /// Emits one ["name"] = value, pair for a field of item.
        /// </summary>
        static string SerializeField(FieldInfo field, object item)
        {
            // The null check only logs an error; the method still goes on to build the pair.
            if (item == null)
            {
                UnityEngine.Debug.LogError("Field is Null, field name = " + field.Name);
            }
            return "[\"" + field.Name + "\"] = " + SerializeValue(field, item) + ",";
        }

        /// <summary>
        /// Assigns one Lua value to a field, converting by the field's declared type. Lua numbers
        /// arrive boxed as double, which is why every numeric case unboxes to double before
        /// narrowing. A field of a type not listed here is left unchanged.
        /// </summary>
        static void ParseOneField(FieldInfo field, object value, object info)
        {
            if (field.FieldType == typeof(string))
            {
                field.SetValue(info, value.ToString());
            }
            else if (field.FieldType == typeof(double))
            {
                field.SetValue(info, (double)value);
            }
            else if (field.FieldType == typeof(int))
            {
                // The cast truncates toward zero, so a stored 3.9 would become 3; values written
                // by SerializeValue are whole numbers for int fields.
                field.SetValue(info, (int)(double)value);
            }
            else if (field.FieldType == typeof(float))
            {
                field.SetValue(info, (float)(double)value);
            }
            else if (field.FieldType == typeof(Vector2))
            {
                object[] arr = (value as LuaTable).ToArray();
                // A table without exactly two entries leaves the field at its previous value
                // instead of throwing.
                if (arr.Length == 2)
                {
                    Vector2 v = new Vector2();
                    v.x = (float)(double)arr[0];
                    v.y = (float)(double)arr[1];
                    field.SetValue(info, v);
                }
            }
            else if (field.FieldType == typeof(Vector3))
            {
                object[] arr = (value as LuaTable).ToArray();
                if (arr.Length == 3)
                {
                    Vector3 v = new Vector3();
                    v.x = (float)(double)arr[0];
                    v.y = (float)(double)arr[1];
                    v.z = (float)(double)arr[2];
                    field.SetValue(info, v);
                }
            }
            else if (field.FieldType == typeof(List<int>))
            {
                object[] arr = (value as LuaTable).ToArray();
                List<int> ls = new List<int>();
                for (int i = 0; i < arr.Length; ++i)
                {
                    ls.Add((int)(double)arr[i]);
                }
                field.SetValue(info, ls);
            }
            else if (field.FieldType == typeof(List<Vector2>))
            {
                object[] arr = (value as LuaTable).ToArray();
                List<Vector2> ls = new List<Vector2>();
                for (int i = 0; i < arr.Length; ++i)
                {
                    // Each element must itself be a table of two numbers. An element of any other
                    // length is skipped, so the list can come out shorter than the Lua array.
                    object[] val = (arr[i] as LuaTable).ToArray();
                    if (val.Length == 2)
                    {
                        Vector2 v = new Vector2();
                        v.x = (float)(double)val[0];
                        v.y = (float)(double)val[1];
                        ls.Add(v);
                    }
                }
                field.SetValue(info, ls);
            }
            else if (field.FieldType == typeof(HashSet<Vector2>))
            {
                object[] arr = (value as LuaTable).ToArray();
                HashSet<Vector2> hs = new HashSet<Vector2>();
                for (int i = 0; i < arr.Length; ++i)
                {
                    object[] val = (arr[i] as LuaTable).ToArray();
                    if (val.Length == 2)
                    {
                        Vector2 v = new Vector2();
                        v.x = (float)(double)val[0];
                        v.y = (float)(double)val[1];
                        hs.Add(v);
                    }
                }
                field.SetValue(info, hs);
            }
            else if (field.FieldType == typeof(List<Vector3>))
            {
                object[] arr = (value as LuaTable).ToArray();
                List<Vector3> ls = new List<Vector3>();
                for (int i = 0; i < arr.Length; ++i)
                {
                    object[] val = (arr[i] as LuaTable).ToArray();
                    if (val.Length == 3)
                    {
                        Vector3 v = new Vector3();
                        v.x = (float)(double)val[0];
                        v.y = (float)(double)val[1];
                        v.z = (float)(double)val[2];
                        ls.Add(v);
                    }
                }
                field.SetValue(info, ls);
            }
            else if (field.FieldType == typeof(HashSet<Vector3>))
            {
                object[] arr = (value as LuaTable).ToArray();
                HashSet<Vector3> hs = new HashSet<Vector3>();
                for (int i = 0; i < arr.Length; ++i)
                {
                    object[] val = (arr[i] as LuaTable).ToArray();
                    if (val.Length == 3)
                    {
                        Vector3 v = new Vector3();
                        v.x = (float)(double)val[0];
                        v.y = (float)(double)val[1];
                        v.z = (float)(double)val[2];
                        hs.Add(v);
                    }
                }
                field.SetValue(info, hs);
            }
            else if (field.FieldType.IsGenericType &&
                (field.FieldType.GetGenericTypeDefinition() == typeof(Dictionary<,>)))
            {
                LuaTable table = (LuaTable)value;
                // Converting to a Hashtable gives access to the entries by key, including numeric
                // keys that are not array positions.
                System.Collections.Hashtable hashDic = table.ToDictTable().ToHashtable();
                Type[] types = field.FieldType.GetGenericArguments();
                Type keyType = types[0];
                Type valueType = types[1];

                // The concrete Dictionary type is created through reflection, so any key and value
                // type arguments work as long as the conversions below handle them.
                IDictionary dic =
                (IDictionary)Activator.CreateInstance(field.FieldType);

                foreach (var parsedKey in hashDic.Keys)
                {
                    object parsedValue = hashDic[parsedKey];

                    object realKey = parsedKey;
                    if (keyType == typeof(int))
                    {
                        realKey = (int)(double)parsedKey;
                    }
                    else if (keyType.BaseType == typeof(Enum))
                    {
                        // An enum key comes back as a number; it is mapped to its member name and
                        // then parsed, e.g. 2 becomes the member whose value is 2. Keys of other
                        // types are used as they come from Lua.
                        string str = Enum.GetName(keyType, (int)(double)parsedKey);
                        realKey = Enum.Parse(keyType, str, false);
                    }

                    object realValue = null;

                    if (valueType == typeof(int))
                    {
                        realValue = (int)(double)parsedValue;
                    }
                    else
                    {
                        // Non-int values need a public parameterless constructor; the new instance
                        // is then filled field by field from its sub-table.
                        realValue = valueType.GetConstructor(Type.EmptyTypes).Invoke(null);
                        LuaTable oneStructTable = (LuaTable)parsedValue;
                        ParseOneStruct(oneStructTable, realValue);
                    }

                    dic.Add(realKey, realValue);
                }

                field.SetValue(info, dic);
            }
        }

        /// <summary>
        /// Copies onto item only those public fields whose names appear as keys in table. Fields
        /// absent from the table keep their current values, and a null table leaves item untouched.
        /// </summary>
        static void ParseOneStruct(LuaTable table, object item)
        {
            if (table == null)
            {
                return;
            }
            Hashtable hash = table.ToDictTable().ToHashtable();
            FieldInfo[] fieldInfo = item.GetType().GetFields();
            foreach (var f in fieldInfo)
            {
                if (hash.ContainsKey(f.Name))
                {
                    ParseOneField(f, hash[f.Name], item);
                }
            }
        }

        /// <summary>
        /// Loads ItemConfigData.lua, which must define a global ItemConfigData table keyed by
        /// numeric item id. Each entry is rebuilt as a fresh ItemInfo and stored with dic[itemId]
        /// =, so existing ids are replaced and ids missing from the file stay in dic.
        /// </summary>
        public static bool ReadItemConfigData(Dictionary<int, ItemInfo> dic)
        {
            if (dic == null)
            {
                UnityEngine.Debug.LogError("ReadItemConfigData Error, input dic is NULL");
                return false;
            }
            string str = File.ReadAllText(UnityEngine.Application.dataPath + "/LuaFramework/Lua/Data/ItemConfigData.lua");
            // Running the file defines or overwrites the global in the shared state; the next line
            // reads it back by name.
            m_lua.DoString(str);
            LuaTable table = (LuaTable)m_lua["ItemConfigData"];
            Hashtable hash = table.ToDictTable().ToHashtable();
            foreach (var key in hash.Keys)
            {
                ItemInfo item = new ItemInfo();
                // Table keys are Lua numbers, so the id is unboxed from double and truncated to
                // int.
                int itemId = (int)(double)key;
                LuaTable itemTable = (LuaTable)hash[key];
                Hashtable itemHash = itemTable.ToDictTable().ToHashtable();

                FieldInfo[] fieldInfo = item.GetType().GetFields();
                foreach (var key2 in itemHash.Keys)
                {
                    object value = itemHash[key2];
                    // find field
                    foreach (var f in fieldInfo)
                    {
                        // A Lua key with no matching public field is ignored, and a field with no
                        // matching key keeps its constructor default.
                        if (f.Name == key2.ToString())
                        {
                            ParseOneField(f, value, item);
                            break;
                        }
                    }
                }
                dic[itemId] = item;
            }

            return true;
        }

        /// <summary>
        /// Writes the whole dictionary to ItemConfigData.lua in the shape ReadItemConfigData
        /// expects. All items are checked first, so nothing is written if any item reports IsValid
        /// as false.
        /// </summary>
        public static bool WriteItemConfigData(Dictionary<int, ItemInfo> dic)
        {
            foreach (var i in dic)
            {
                if (!i.Value.IsValid)
                {
                    UnityEngine.Debug.LogError("Item Not Valid!, id = " + i.Key);
                    return false;
                }
            }

            string str = "ItemConfigData={\n";
            foreach (var val in dic)
            {
                // Ids are written as numeric keys, e.g. [1001] = {["name"]="Sword", ...},. These
                // are read back as doubles and cast to int.
                str += "[" + val.Key + "] = {";
                FieldInfo[] fieldInfo = val.Value.GetType().GetFields();
                foreach (var f in fieldInfo)
                {
                    str += "[\"" + f.Name + "\"]=" + SerializeValue(f, val.Value) + ", ";
                }
                str += "},\n";
            }
            str += "}";
            File.WriteAllText(UnityEngine.Application.dataPath + "/LuaFramework/Lua/Data/ItemConfigData.lua", str);
            return true;
        }

        /// <summary>
        /// Writes every public field of sceneInfo as the global table SceneInfoData, using the same
        /// pair format that ReadSceneConfigData parses.
        /// </summary>
        public static bool WriteSceneConfigData(SceneInfo sceneInfo)
        {
            if (sceneInfo == null)
            {
                UnityEngine.Debug.LogError("WriteSceneConfigData Error!, sceneInfo is NULL");
                return false;
            }
            string val = "SceneInfoData={\n";
            FieldInfo[] fieldInfo = sceneInfo.GetType().GetFields();
            foreach (var f in fieldInfo)
            {
                val += SerializeField(f, sceneInfo);
            }
            val += "}";
            File.WriteAllText(UnityEngine.Application.dataPath + "/LuaFramework/Lua/Data/SceneInfoData.lua", val);
            return true;
        }

        /// <summary>
        /// Fills the existing sceneInfo in place from SceneInfoData.lua. Fields missing from the
        /// file keep their current values.
        /// </summary>
        public static bool ReadSceneConfigData(SceneInfo sceneInfo)
        {
            if (sceneInfo == null)
            {
                UnityEngine.Debug.LogError("ReadSceneConfigData Error, sceneInfo is NULL");
                return false;
            }
            string str = File.ReadAllText(UnityEngine.Application.dataPath + "/LuaFramework/Lua/Data/SceneInfoData.lua");
            m_lua.DoString(str);
            LuaTable table = (LuaTable)m_lua["SceneInfoData"];
            ParseOneStruct(table, sceneInfo);
            return true;
        }
    }
}
