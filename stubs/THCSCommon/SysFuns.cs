// 替代品：THCSCommon（THCS 系列程式共用函式庫，取得不到）之 SysFuns，只含 PRITAZA 呼叫的成員。
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace THCSCommon
{
    public enum enumLanguage { zh_TW, en }

    public class SysFuns
    {
        public enum THCSModules { PRITAZA, PRITAZA_Complicated, HCIEditer, frmPRITAZAInput }

        /// <summary>程式所在資料夾(HTSS_PRITAZA.exe、Temp\PRITAZA 與 Data\PRITAZA 皆在此)</summary>
        public static string appPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        public static string userAppPath = appPath;

        private static readonly Dictionary<string, string[]> messages = new Dictionary<string, string[]>
        {
            { "XmlError-FormatError", new[] { "檔案格式錯誤，無法開啟：{0}", "The file is not in a valid format: {0}" } },
            { "XmlError-FileNotExist", new[] { "檔案不存在：{0}", "The file does not exist: {0}" } },
            { "Alert-UAC", new[] { "沒有權限寫入 {0}，是否改存到「我的文件」？", "No permission to write {0}. Save it to My Documents instead?" } },
            { "Alert-SaveSuccessfully", new[] { "檔案已儲存：{0}", "The file has been saved: {0}" } },
            { "Alert-SaveFailed", new[] { "存檔失敗！", "Saving failed!" } },
            { "Alert-DPI", new[] { "螢幕 DPI 不是預設的 96，畫面可能無法正常顯示。", "The screen DPI is not the default 96; the windows may not display properly." } },
        };

        public static string ModuleDataPath(THCSModules module)
        {
            string path = userAppPath + "\\Data\\PRITAZA";
            Directory.CreateDirectory(path);
            return path;
        }

        public static string GetContentMsg(string key, string culture)
        {
            return messages[key][culture.StartsWith("en") ? 1 : 0];
        }

        public static string GetContentMsg(string key, string arg, string culture)
        {
            return string.Format(GetContentMsg(key, culture), arg);
        }

        public static void WriteErrLog(Exception ex, THCSModules module, string source)
        {
            File.AppendAllText(userAppPath + "\\ErrLog.txt", DateTime.Now + " " + module + " " + source + ": " + ex + Environment.NewLine);
        }

        public static bool IsDefaultDpiSize()
        {
            using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
            {
                return g.DpiX == 96;
            }
        }

        public static string ProjectFileFilter(THCSModules module)
        {
            return "PRITAZA (*.pritaza)|*.pritaza";
        }

        public static bool IsInFileFilter(string path, THCSModules module)
        {
            return Path.GetExtension(path).ToLower() == ".pritaza";
        }

        /// <summary>檔案已由某子視窗開啟時，將該視窗帶到最前面</summary>
        public static bool IsOpened(string path, Form parent)
        {
            foreach (Form child in parent.MdiChildren)
            {
                if (child.Text == path)
                {
                    child.Activate();
                    return true;
                }
            }
            return false;
        }

        public void ClipCopy(Control control)
        {
            (control as TextBoxBase)?.Copy();
        }

        public void ClipCut(Control control)
        {
            (control as TextBoxBase)?.Cut();
        }

        public void ClipUndo(Control control)
        {
            (control as TextBoxBase)?.Undo();
        }

        public void ClipPaste(Form form)
        {
            (form?.ActiveControl as TextBoxBase)?.Paste();
        }
    }
}
