using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.Devices;

namespace My
{
	[GeneratedCode("MyTemplate", "8.0.0.0")]
	[EditorBrowsableAttribute(EditorBrowsableState.Never)]
	internal class MyComputer : ServerComputer
	{
		[DebuggerHidden()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public MyComputer() : base()
		{
		}
	}
}
