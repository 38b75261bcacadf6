/*
 * Keeps a key/value property file, one key=value pair per line by default, in an in-memory
 * dictionary. The file path comes either from root plus file name or from a full path set
 * directly. GetParam, SetParam and GetAllData reload the whole file before acting, and SetParam
 * writes every pair back at once. The NoLoad variants and Delete touch memory only and need
 * SaveAll to persist.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

namespace LuaFramework
{
    //通用属性配置文件
    //c#脚本可直接访问
    public class TallenorSimpleConfig
    {
        string m_splitLine = "\r\n";
        string m_splitProp = "=";
        string m_fileName = string.Empty;
        string m_rootPath = string.Empty;
        string m_configPath = string.Empty;

        Dictionary<string, string> m_data = new Dictionary<string, string>();

        //设置根目录
        public void SetRootPath(string root)
        {
            m_rootPath = root;
            m_configPath = m_rootPath + m_fileName;
        }

        /// <summary>
        /// Overrides the combined path, but a later SetRootPath or SetFileName rebuilds it from
        /// root and file name.
        /// </summary>
        public void SetConfigPath(string name)
        {
            m_configPath = name;
        }

        //设置文件名
        public void SetFileName(string name)
        {
            m_fileName = name;
            m_configPath = m_rootPath + m_fileName;
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        /// <param name="paramName">Param name.</param>
        /// <param name="paramValue">Param value.</param>
        public void SetParam(string paramName, string paramValue)
        {
            // Reloading first keeps whatever the file holds now, while unsaved in-memory changes
            // are discarded.
            ReadAll();
            m_data[paramName] = paramValue;
            System.IO.File.WriteAllText(GetConfigPath(), GetAllString());
        }

        public void SetParamNoLoad(string paramName, string paramValue)
        {
            m_data[paramName] = paramValue;
        }

        /// <summary>
        /// New separators apply to the next read or write, so a file written with the old
        /// separators will not parse under the new ones.
        /// </summary>
        public void SetSplitInfo(string splitLine, string splitProp)
        {
            m_splitLine = splitLine;
            m_splitProp = splitProp;
        }

        public string GetParamNoLoad(string paramName)
        {
            if (m_data.ContainsKey(paramName))
            {
                return m_data[paramName];
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 获得参数
        /// </summary>
        /// <param name="paramName">Param name.</param>
        /// <returns>The param.</returns>
        public string GetParam(string paramName)
        {
            ReadAll();
            if (m_data.ContainsKey(paramName))
            {
                return m_data[paramName];
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns the live dictionary, so changes made to it act like SetParamNoLoad.
        /// </summary>
        public Dictionary<string, string> GetAllData()
        {
            this.ReadAll();
            return m_data;
        }

        public void Delete(string key)
        {
            if (m_data != null &&
                m_data.ContainsKey(key))
            {
                m_data.Remove(key);
            }
        }

        /// <summary>
        /// Joins pairs with the line separator between them and none trailing. With the defaults,
        /// {a:1, b:""} gives "a=1\r\nb=".
        /// </summary>
        string GetAllString()
        {
            string ret = string.Empty;

            int n = 0;
            string space = string.Empty;
            foreach (KeyValuePair<string, string> pairs in m_data)
            {
                if (n > 0)
                {
                    space = m_splitLine;
                }
                else
                {
                    space = string.Empty;
                }

                space = space + pairs.Key + m_splitProp + pairs.Value;

                ret = ret + space;

                n++;
            }

            return ret;
        }

        private string GetConfigPath()
        {
            return m_configPath;
        }

        //读取文本内容
        private void ReadAll()
        {
            // Clearing first makes the file the only source, so pending SetParamNoLoad and Delete
            // changes are lost. A missing file leaves the dictionary empty.
            m_data.Clear();

            if (System.IO.File.Exists(GetConfigPath()))
            {
                string content = System.IO.File.ReadAllText(GetConfigPath());

                string[] lines = content.Split(new string[] { m_splitLine }, System.StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in lines)
                {
                    // Empty pieces are dropped, so "b=" keeps b with an empty value. A line whose
                    // value itself holds the separator yields three pieces and is skipped.
                    string[] tar = s.Split(new string[] { m_splitProp }, System.StringSplitOptions.RemoveEmptyEntries);
                    if (tar.Length == 1)
                    {
                        m_data[tar[0]] = string.Empty;
                    }
                    else if (tar.Length == 2)
                    {
                        m_data[tar[0]] = tar[1];
                    }
                }
            }
        }

        public void SaveAll()
        {
            System.IO.File.WriteAllText(GetConfigPath(), GetAllString());
        }

        /// <summary>
        /// Empties the file without touching the in-memory dictionary.
        /// </summary>
        public void ClearAll()
        {
            System.IO.File.WriteAllText(GetConfigPath(), string.Empty);
        }
    }
}
