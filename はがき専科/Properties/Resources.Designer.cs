namespace はがき専科.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute( "System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0" )]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if( resourceMan == null ) resourceMan = new global::System.Resources.ResourceManager( "はがき専科.Properties.Resources", typeof( Resources ).Assembly );
				return resourceMan;
			}
		}

		internal static global::System.Drawing.Bitmap 年賀はがき
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject( "年賀はがき" ); }
		}

		internal static global::System.Drawing.Bitmap 一般はがき
		{
			get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject( "一般はがき" ); }
		}
	}
}
