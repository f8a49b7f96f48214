namespace RaldeRel.Properties
{
    /// <summary>强类型资源类（图片均为空白占位图）</summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("RaldeRel.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap add_16x16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add_16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Add", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LoginUser
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LoginUser", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Mail
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Mail", resourceCulture); }
        }

        internal static System.Drawing.Bitmap StockAlarm
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StockAlarm", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CloseThis
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CloseThis", resourceCulture); }
        }

        internal static System.Drawing.Bitmap CloseAll
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CloseAll", resourceCulture); }
        }
    }
}
