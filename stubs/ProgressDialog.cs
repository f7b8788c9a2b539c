// Temporary skeleton: type names only, to be replaced by the working stand-in.
namespace Ookii.Dialogs.WinForms { public class ProgressDialog { public ProgressDialog(System.ComponentModel.IContainer c) {} } }
