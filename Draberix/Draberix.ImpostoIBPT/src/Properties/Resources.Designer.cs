namespace Draberix.ImpostoIBPT.Properties
{
    /// <summary>Typed access to Resources.resx (the forms' step icons).</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Draberix.ImpostoIBPT.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap accept { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("accept"); } }

        internal static global::System.Drawing.Bitmap BUSCAPEQ { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BUSCAPEQ"); } }

        internal static global::System.Drawing.Bitmap error { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("error"); } }

        internal static global::System.Drawing.Bitmap loading1 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("loading1"); } }
    }
}
