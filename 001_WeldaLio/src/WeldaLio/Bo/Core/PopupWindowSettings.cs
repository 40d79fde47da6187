/*
 * Holds the client size for a popup window; it is marked Serializable.
 */
using System;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class PopupWindowSettings
    {
        public PopupWindowSettings()
        {
        }

        public WindowSize ClientSize { get; set; }
    }
}
