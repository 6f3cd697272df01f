using System.Reflection;
using System.Runtime.InteropServices;



// 一般的なアセンブリ情報は以下の属性セットにより制御されます。
// アセンブリに関連付けられている情報を変更するには、
// これらの属性値を変更します。
[assembly: AssemblyTitle("Wpf4SelectionTouchG")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyCompany("melmero")]
[assembly: AssemblyProduct("Wpf4SelectionTouchG")]
[assembly: AssemblyCopyright("Copyright ©  2014")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
// アセンブリが COM から参照可能になる場合、以下の GUID をタイプ ライブラリの ID として使用します。
[assembly: Guid("f41f21ad-2ffa-4e3d-9dd5-ccfaf893956f")]
