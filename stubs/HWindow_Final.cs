// Temporary skeleton: type names only, to be replaced by the working stand-in.
namespace ChoiceTech.Halcon.Control { public enum IsVision { vision, unvision } public delegate void clickDouble(); public class HWindow_Final : System.Windows.Forms.UserControl {} }
