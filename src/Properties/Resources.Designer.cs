namespace PRITAZA.Properties
{
    /// <summary>
    /// 強型別資源類別：關於本程式的標題與更新紀錄(Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("PRITAZA.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string strAboutTitle { get { return ResourceManager.GetString("strAboutTitle"); } }
        internal static string strAboutTitle_en { get { return ResourceManager.GetString("strAboutTitle_en"); } }
        internal static string strUpdateHistory { get { return ResourceManager.GetString("strUpdateHistory"); } }
        internal static string strUpdateHistory_en { get { return ResourceManager.GetString("strUpdateHistory_en"); } }
    }
}
