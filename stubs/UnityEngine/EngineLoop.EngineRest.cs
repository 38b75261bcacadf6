// Stand-in for the engine's own per-frame work on engine components (animation, navigation) and input reset (not a Unity API).
using System.Collections.Generic;

namespace UnityEngine
{
    // An engine component that advances once a frame, after the scripts' Update.
    internal interface IFrameUpdate
    {
        void FrameUpdate();
    }

    public static partial class EngineLoop
    {
        static readonly List<Behaviour> m_parts = new List<Behaviour>();

        internal static void AddPart(Behaviour part)
        {
            m_parts.Add(part);
        }

        // Called by RunFrame after Update: steps each enabled engine component on an active object.
        internal static void UpdateEngineParts()
        {
            m_parts.RemoveAll(p => p == null);
            foreach (Behaviour p in m_parts.ToArray())
            {
                if (p != null && p.isActiveAndEnabled) ((IFrameUpdate)p).FrameUpdate();
            }
        }

        static partial void ResetRest()
        {
            m_parts.Clear();
            Input.ResetState();
            GUI.ClickedButton = null;
        }
    }
}
