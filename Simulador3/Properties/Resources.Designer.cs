namespace Simulador3.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Simulador3.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap Forward2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Forward2"))); }
        }

        internal static System.Drawing.Bitmap GeoMem25x25
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("GeoMem25x25"))); }
        }

        internal static System.Drawing.Bitmap NewLogo
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NewLogo"))); }
        }

        internal static System.Drawing.Bitmap NewLogo1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("NewLogo1"))); }
        }

        internal static System.Drawing.Bitmap OpenFolder
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("OpenFolder"))); }
        }

        internal static System.Drawing.Bitmap TablasGeoMem
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("TablasGeoMem"))); }
        }

        internal static System.Drawing.Bitmap WaitAnimatedImage
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("WaitAnimatedImage"))); }
        }

        internal static System.Drawing.Bitmap cabecera
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cabecera"))); }
        }

        internal static System.Drawing.Bitmap cabeceraMatrix
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cabeceraMatrix"))); }
        }

        internal static System.Drawing.Bitmap cruz_blanca
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cruz_blanca"))); }
        }

        internal static System.Drawing.Bitmap cruz_negra
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cruz_negra"))); }
        }

        internal static System.Drawing.Bitmap derecha2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("derecha2"))); }
        }

        internal static System.Drawing.Bitmap izquierda
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("izquierda"))); }
        }

        internal static System.Drawing.Bitmap results
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("results"))); }
        }

        internal static System.Drawing.Bitmap save
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("save"))); }
        }

        internal static System.Drawing.Bitmap settings
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("settings"))); }
        }
    }
}
