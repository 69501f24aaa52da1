// Stand-in for the touch devices (Logitech T650 / T620, Microsoft Touch Mouse) with their gesture
// recognition, created by ProgID. A tryer performs a gesture by appending its name as one line to
// $HOME/touch-gestures, e.g.  echo "3-finger swipe up" >> ~/touch-gestures
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using BetterDesktopTool.Shortcuts;

namespace TouchDevice
{
    [ComVisible(true)]
    [ProgId(VirtualKeys.TOUCH_DEVICE_PROGID)]
    public class TouchDevice : ITouchDevice
    {
        private string m_strPath = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? ".", "touch-gestures");
        private long m_lOffset;

        /// <summary>
        /// Only gestures performed after the device was created are reported.
        /// </summary>
        public TouchDevice()
        {
            m_lOffset = File.Exists(m_strPath) ? new FileInfo(m_strPath).Length : 0;
        }

        /// <summary>
        /// The next whole line appended to the file; a file cut shorter is read from its start.
        /// Lines older than a second were performed while nobody listened and are dropped.
        /// </summary>
        public string getRecognizedGesture()
        {
            if (!File.Exists(m_strPath))
            {
                return null;
            }
            using (FileStream stream = new FileStream(m_strPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                if (stream.Length < m_lOffset)
                {
                    m_lOffset = 0;
                }
                if (File.GetLastWriteTimeUtc(m_strPath) < DateTime.UtcNow.AddSeconds(-1))
                {
                    m_lOffset = stream.Length;
                }
                stream.Seek(m_lOffset, SeekOrigin.Begin);
                byte[] buffer = new byte[stream.Length - m_lOffset];
                int iCount = stream.Read(buffer, 0, buffer.Length);
                int iEnd = Array.IndexOf(buffer, (byte)'\n', 0, iCount);
                if (iEnd < 0)
                {
                    return null;
                }
                m_lOffset += iEnd + 1;
                return Encoding.UTF8.GetString(buffer, 0, iEnd).Trim();
            }
        }
    }
}
