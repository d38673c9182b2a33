using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.ComponentModel.Design;

using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.ApplicationServices;

namespace My
{
	[StandardModule]
	[HideModuleName]
	[GeneratedCode("MyTemplate", "8.0.0.0")]
	internal static class MyProject
	{
		[HelpKeyword("My.Computer")]
		internal static MyComputer Computer {
			[DebuggerHidden()]
			get {
				return m_ComputerObjectProvider.GetInstance;
			}
		}
		
		private readonly static ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
		
		
		[HelpKeyword("My.User")]
		internal static WebUser User {
			[DebuggerHidden()]
			get {
				return m_UserObjectProvider.GetInstance;
			}
		}
		
		private readonly static ThreadSafeObjectProvider<WebUser> m_UserObjectProvider = new ThreadSafeObjectProvider<WebUser>();
		
		[HelpKeyword("My.Request")]
		internal static System.Web.HttpRequest Request {
			[DebuggerHidden()]
			get {
				System.Web.HttpContext context = System.Web.HttpContext.Current;
				if (context != null) return context.Request; else return null;
			}
		}
		
		
		
		
		[HelpKeyword("My.Response")]
		internal static System.Web.HttpResponse Response {
			[DebuggerHidden()]
			get {
				System.Web.HttpContext context = System.Web.HttpContext.Current;
				if (context != null) return context.Response; else return null;
			}
		}
		
		[HelpKeyword("My.Application.Log")]
		internal static Microsoft.VisualBasic.Logging.AspLog Log {
			[DebuggerHidden()]
			get {
				return m_LogObjectProvider.GetInstance;
			}
		}
		
		private readonly static ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog>();
		
		[EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
		internal sealed class ThreadSafeObjectProvider<T> where T:new()
		{
			
			internal T GetInstance {
				[DebuggerHidden()]
				get {
					if (m_Context.Value == null)
					{
						m_Context.Value = new T();
					}
					return m_Context.Value;
				}
			}
			
			[DebuggerHidden()]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public ThreadSafeObjectProvider() : base()
			{
				m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
			}
			
			private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
		}
	}
}
