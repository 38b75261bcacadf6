using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds one UI font per key (for example per language); SetKey picks the font GetFont returns.
/// </summary>
public class GlobalFontManager : MonoBehaviour
{
    [Serializable]
    public class KeyFont
    {
        public string key;
        public Font font;
    }

    public List<KeyFont> fonts = new List<KeyFont>();

    private static Font m_current;

    /// <summary>
    /// An unknown key keeps the current font.
    /// </summary>
    public void SetKey(string key)
    {
        KeyFont entry = fonts.Find(f => f.key == key);
        if (entry != null)
        {
            m_current = entry.font;
        }
    }

    public static Font GetFont()
    {
        return m_current;
    }
}
