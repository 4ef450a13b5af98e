namespace ELVABEX.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ELVABEX.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap @add
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("add", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap addpeq
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("addpeq", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap BUSCAPEQ
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BUSCAPEQ", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap check
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("check", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Dollar
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Dollar", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Etiqueta
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Etiqueta", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap help
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("help", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap lateralSolus
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("lateralSolus", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap messagebox_critical
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("messagebox_critical", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Modificando
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Modificando", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap NFe
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("NFe", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap notafiscal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("notafiscal", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap produtos
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("produtos", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap question
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("question", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap @remove
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("remove", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap removeall
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("removeall", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap removepeq
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("removepeq", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Repeat_01
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Repeat_01", resourceCulture); }
        }

        internal static global::System.Drawing.Icon ELVABEX
        {
            get { return (global::System.Drawing.Icon)ResourceManager.GetObject("ELVABEX", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap sped
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("sped", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap SplashELVABEX
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SplashELVABEX", resourceCulture); }
        }
    }
}
