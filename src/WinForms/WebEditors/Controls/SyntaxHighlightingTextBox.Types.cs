using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace FENRORIX.WinForms.WebEditors.Controls
{
    /// <summary>
    /// A token the editor colours: a word, or a span from Token to CloseToken (or to the end of the line).
    /// </summary>
    public class HighlightDescriptor
    {
        public readonly string Token;
        public readonly string CloseToken;
        public readonly Color Color;
        public readonly DescriptorType DescriptorType;
        public readonly DescriptorRecognition DescriptorRecognition;
        /// <summary>used only inside an HTML tag (between '&lt;' and '&gt;')</summary>
        public readonly bool InsideContainerUseOnly;

        /// <param name="font">not used: the text keeps the control's font</param>
        public HighlightDescriptor(string token, string closeToken, Color color, Font font, DescriptorType descriptorType, DescriptorRecognition dr, bool insideContainerUseOnly)
        {
            Token = token;
            CloseToken = closeToken;
            Color = color;
            DescriptorType = descriptorType;
            DescriptorRecognition = dr;
            InsideContainerUseOnly = insideContainerUseOnly;
        }
    }

    public class HighLightDescriptorCollection : List<HighlightDescriptor>
    {
    }

    public class SeperaratorCollection : List<char>
    {
        public char[] GetAsCharArray()
        {
            return ToArray();
        }
    }

    public class NumbersDescriptor_Class
    {
        public bool AllowUse = true;
        public Color Color;
    }

    /// <summary>
    /// One undo step: the text, the scroll position and the cursor.
    /// </summary>
    public class UndoRedoInfo
    {
        public readonly string Text;
        public readonly Win32.POINT ScrollPos;
        public readonly int CursorLocation;
        public readonly ArrayList Bookmarks;

        public UndoRedoInfo(string text, Win32.POINT scrollPos, int cursorLocation, ArrayList bookmarks)
        {
            Text = text;
            ScrollPos = scrollPos;
            CursorLocation = cursorLocation;
            Bookmarks = bookmarks;
        }
    }

    public static class Win32
    {
        public const int EM_GETSCROLLPOS = 0x400 + 221;
        public const int EM_SETSCROLLPOS = 0x400 + 222;

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int x;
            public int y;
        }

        [DllImport("user32")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, ref POINT lParam);

        [DllImport("user32", EntryPoint = "LockWindowUpdate")]
        private static extern bool LockWindowUpdate_user32(IntPtr hWnd);

        /// <summary>stops (or, with IntPtr.Zero, lets again) the window paint; nothing where user32 is not there (Mono)</summary>
        public static bool LockWindowUpdate(IntPtr hWnd)
        {
            try
            {
                return LockWindowUpdate_user32(hWnd);
            }
            catch (EntryPointNotFoundException) { }
            catch (DllNotFoundException) { }
            return false;
        }
    }
}
