// Temporary skeleton: type names only, to be replaced by the working stand-in.
namespace ZenviNo { public class CamerProject {} public class CamerBase {} public class BSVisiondll {} public enum DeviceType { BS } public enum TRIGGER_MODE { MODESTREAM = 0, LINE = 1, MOdESOFTWARE = 2 } }
