/*
 * Stores a list of vision operations and a keyed settings table as one binary-serialized object,
 * shared through a static instance that is created lazily. The first SaveOperate overload writes
 * the object to Config\Project\MainOpera under the program title chosen by
 * Machine.programtitlenum, then copies that file into a matching Backup folder. LoadProject reads
 * a given path and replaces the shared instance with the result. It then attaches the supplied
 * C_ZaldeRen to each operation before calling Createopera. If the read fails, it falls back to the
 * backup file for the current program. A serialization hook resets the settings table to 32 fixed
 * keys whenever its size differs, and DeepCopy clones any serializable graph through memory.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace ZenviNo
{
    /// <summary>
    /// A serializable pair of an integer and a name with default values 0 and an empty string;
    /// nothing in this file reads or writes it.
    /// </summary>
    [Serializable]
    public class Ctheadselect
    {
        private int _index = 0;         //记录开始的参数                                  
        private string _name = string.Empty;     //线程名字  
        public int Index { get => _index; set => _index = value; }
        public string Name { get => _name; set => _name = value; }
    }


    [Serializable()]
    public class Cloneobject
    {

        #region 保存的变量
        /// <summary>
        /// BinaryFormatter does not run field initializers when it rebuilds an object, so a loaded
        /// file can leave this null; LoadProject checks for that and replaces null with an empty
        /// list.
        /// </summary>
        public List<VisionOperate> visionOperates = new List<VisionOperate>();       //视觉操作类

        /// <summary>
        /// Starts empty, so the first serialization of a new object has Count 0, which is not 32,
        /// and OnSerializing fills it with the default keys before anything is written.
        /// </summary>
        internal Dictionary<string, Operastrset> operasetstr = new Dictionary<string, Operastrset>();
        #endregion

        #region 实例方法---确保Cloneobject是单例的
        /// <summary>
        /// Shared slot that LoadProject also writes to directly, so loading a file replaces
        /// whatever Instance returned before.
        /// </summary>
        private static Cloneobject _instance;
        public static Cloneobject Instance
        {
            get
            {
                // Created on first read only; later reads return the same object until the setter
                // or LoadProject replaces it.
                if (_instance == null) _instance = new Cloneobject();
                return _instance;
            }
            set
            {
                // Replaces the shared object outright; callers holding the old reference keep it,
                // and it is no longer the one Instance returns.
                _instance = value;
            }

        }
        #endregion

        #region 深拷贝方法，该方法为静态方法，需要调用必须用Cloneobject.DeepCopy<T>()方法

        /// <summary>
        /// 该方法为静态方法，调用方法Cloneobject.DeepCopy<Cloneobject>，来拷贝实例具体的内容
        /// 使用方法：Cloneobject model=new Cloneobject();Cloneobject _copy= Cloneobject.DeepCopy<Cloneobject>(model)
        /// 使用该方法，还需要对类进行序列化，即，在声明类时，类名前必须加上[Serializable]
        /// </summary>
        /// <typeparam name="T">参数类型</typeparam>
        /// <param name="obj">具体的参数实例,例如： Cloneobject model=new Cloneobject();Cloneobject _copy= Cloneobject.DeepCopy<Cloneobject>(model),这儿的model就是参数具体的实例</param>
        /// <returns></returns>
        public static T DeepCopy<T>(T obj)
        {
            // Every object reachable from obj must be marked serializable, otherwise Serialize
            // throws; no exception is caught here, so any failure reaches the caller.
            using (MemoryStream memoryStream = new MemoryStream())
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(memoryStream, obj);
                // Serialize leaves the position at the end of the stream; rewinding to 0 lets
                // Deserialize read from the first byte rather than finding no data.
                memoryStream.Seek(0, SeekOrigin.Begin);
                // The result is a separate object graph, so later changes to the copy do not reach
                // obj, and the other way round.
                return (T)binaryFormatter.Deserialize(memoryStream);
            }
        }
        #endregion

        /// <summary>
        /// 保存操作类（主程序）
        /// </summary>
        /// <param name="c_ZaldeRen"></param>
        public void SaveOperate(C_ZaldeRen c_ZaldeRen)
        {
            // The outer catch handles failures outside the inner blocks, such as reading
            // Project.Instance, with the same red message and error log.
            try
            {
                // Only the backup copy below uses this local; the file-opening switch reads
                // Project.Instance again, which yields the same object unless it is replaced in
                // between.
                Project project = Project.Instance;
                // The path is built by plain string concatenation on Configuration.Systempath, so
                // that value is expected to have no trailing backslash.
                if (!Directory.Exists(Configuration.Systempath + @"\Config\Project\MainOpera"))//注意这儿“程序名字”的路径不要出错
                {
                    try
                    {
                        Directory.CreateDirectory(Configuration.Systempath + @"\Config\Project\MainOpera");
                    }
                    catch (Exception ex)
                    {
                        // If the folder cannot be created, the method carries on anyway, so the
                        // FileStream below then throws and the inner catch reports the save as
                        // failed.
                        UI_Out.M_instance.Output("文件夹创建失败！", System.Drawing.Color.Red);
                        Log.SaveError(ex);
                    }
                }
                // The operations are saved whether or not the folder had to be created first.
                {
                    try
                    {
                        // The file written is the object SaveOperate is called on, not necessarily
                        // the shared Instance.
                        IFormatter formatter = new BinaryFormatter();
                        Stream stream;
                        // The program number picks the file name: for example, 程序3 writes
                        // ProgramTitle3 plus .zalbeto, and any value with no case falls back to
                        // ProgramTitle0.
                        switch (Machine.programtitlenum)
                        {
                            case programnum.程序0://工位1
                                // OpenOrCreate reuses an existing file of the same name, and
                                // FileShare.Delete lets other code delete the file while it is
                                // still open, but not read or write it.
                                stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                                break;
                            case programnum.程序1://工位2
                                stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle1), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                                break;
                            case programnum.程序2://工位3
                                stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle2), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                                break;
                            case programnum.程序3://工位4
                                stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle3), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                                break;
                            case programnum.程序4://工位5
                                stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle4), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                                break;
                            case programnum.程序5://工位6
                                stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle5), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                                break;
                            default:
                                stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                                break;
                        }//创建文件




                        // The using block disposes the stream right after Serialize, so the file
                        // is closed before File.Copy reads it below.
                        using (stream)
                            formatter.Serialize(stream, this);
                        // The success message is shown before the backup is made, so a later
                        // failure during the copy still shows the failure message after it.
                        UI_Out.M_instance.OutputMsg("保存操作类成功", System.Drawing.Color.Black);
                        //************************************添加备份文件夹*************************//
                        if (!Directory.Exists(Configuration.Systempath + @"\Config\Backup\Project\MainOpera"))
                        {
                            try
                            {
                                // If this fails, only a black message is shown; File.Copy then
                                // throws because the target folder is missing, and the inner catch
                                // reports the save as failed.
                                Directory.CreateDirectory(Configuration.Systempath + @"\Config\Backup\Project\MainOpera");
                            }
                            catch
                            {
                                UI_Out.M_instance.OutputMsg("文件夹创建失败", System.Drawing.Color.Black);
                            }
                        }
                        // Must pick the same title as the earlier switch so that the file just
                        // written is the one copied; overwrite is true, so the backup always holds
                        // the latest save.
                        switch (Machine.programtitlenum)
                        {
                            case programnum.程序0://工位1
                                File.Copy(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle0), string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle0), true);
                                break;
                            case programnum.程序1://工位2
                                File.Copy(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle1), string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle1), true);
                                break;
                            case programnum.程序2://工位3
                                File.Copy(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle2), string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle2), true);
                                break;
                            case programnum.程序3://工位4
                                File.Copy(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle3), string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle3), true);
                                break;
                            case programnum.程序4://工位5
                                File.Copy(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle4), string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle4), true);
                                break;
                            case programnum.程序5://工位6
                                File.Copy(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle5), string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle5), true);
                                break;
                            default:
                                File.Copy(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle0), string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", project.configuration.ProgramTitle0), true);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches a failure to open the file, to serialize, or to copy the backup,
                        // and logs it without rethrowing, so callers never see the exception.
                        UI_Out.M_instance.OutputMsg("保存操作类失败", System.Drawing.Color.Red);
                        Log.SaveError(ex);
                    }
                }

            }
            catch (Exception ex)
            {
                UI_Out.M_instance.OutputMsg("保存操作类失败", System.Drawing.Color.Red);
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// 保存操作类（创建者界面）
        /// </summary>
        /// <param name="operaid"></param>
        /// <param name="operaname"></param>
        public void SaveOperate(int operaid, string operaname)
        {
            // Writes the same primary file as the other overload but makes no backup copy, so a
            // later LoadProject fallback may find an older backup or none.
            try
            {
                if (!Directory.Exists(Configuration.Systempath + @"\Config\Project\MainOpera"))//注意这儿“程序名字”的路径不要出错
                {
                    try
                    {
                        Directory.CreateDirectory(Configuration.Systempath + @"\Config\Project\MainOpera");
                    }
                    catch (Exception ex)
                    {
                        // A failed folder creation is only reported here; the FileStream below
                        // then throws and the outer catch logs the save as failed.
                        UI_Out.M_instance.Output("文件夹创建失败！", System.Drawing.Color.Red);
                        Log.SaveError(ex);
                    }
                }

                
                // The file name still comes from Machine.programtitlenum and ProgramTitle0 to
                // ProgramTitle5, as in the other overload.
                IFormatter formatter = new BinaryFormatter();
                Stream stream;
                switch (Machine.programtitlenum)
                {
                    case programnum.程序0://工位1
                        stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                        break;
                    case programnum.程序1://工位2
                        stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle1), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                        break;
                    case programnum.程序2://工位3
                        stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle2), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                        break;
                    case programnum.程序3://工位4
                        stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle3), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                        break;
                    case programnum.程序4://工位5
                        stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle4), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                        break;
                    case programnum.程序5://工位6
                        stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle5), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                        break;
                    default:
                        stream = new FileStream(string.Format(Configuration.Systempath + @"\Config\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0), FileMode.OpenOrCreate, FileAccess.Write, FileShare.Delete);
                        break;
                }//创建文件

                // The stream is disposed right after writing, which releases the file for any
                // later read or copy.
                using (stream)
                    formatter.Serialize(stream, this);
                UI_Out.M_instance.OutputMsg("保存操作类成功", System.Drawing.Color.Black);
            }
            catch(Exception ex)
            {
                // Every failure in this method ends here: it shows a red message and logs the
                // exception, and nothing is rethrown.
                UI_Out.M_instance.OutputMsg("保存操作类失败", System.Drawing.Color.Red);
                Log.SaveError(ex);
            }
        }

        /// <summary>
        /// 删除操作类
        /// </summary>
        /// <param name="operaname"></param>
        public void DeleteOperate(string operaname)
        {
            // If the MainOpera folder does not exist, GetFiles throws and the catch reports the
            // deletion as failed.
            try
            {
                // Only the main folder is scanned; the matching copy under Config\Backup is left
                // in place.
                string[] files = Directory.GetFiles(Configuration.Systempath + @"\Config\Project\MainOpera");
                for (int index = 0; index < files.Length; ++index)
                {
                    // The name is compared without its extension and with case-sensitive string
                    // equality, so passing "A" deletes A.zalbeto and A.bak alike, but not
                    // a.zalbeto.
                    string fileName = Path.GetFileNameWithoutExtension(files[index]);
                    if (fileName == operaname)
                    {
                        // Clearing the attributes to Normal removes a read-only flag, which would
                        // otherwise make File.Delete throw.
                        File.SetAttributes(files[index], System.IO.FileAttributes.Normal);
                        string path1 = files[index];
                        var fileInfo = new FileInfo(path1);
                        //使用Attributes属性去掉系统对文件的只读属性限制
                        fileInfo.Attributes = System.IO.FileAttributes.Normal;
                        //删除文件
                        File.Delete(path1);
                        File.Delete(files[index]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure stops the loop at that file; files matched earlier stay deleted.
                UI_Out.M_instance.OutputMsg("删除操作类失败", System.Drawing.Color.Red);
                Log.SaveError(ex);
            }


        }
    #region 加载
        /// <summary>
        /// BinaryFormatter calls this just before it writes the object, so every file saved through
        /// SaveOperate or DeepCopy contains a table of exactly 32 entries.
        /// </summary>
        [OnSerializing]
        void OnSerializing(StreamingContext context)
        {
            // The null branch covers objects whose table was never set, for example ones loaded
            // from a file that did not contain this field.
            if (operasetstr == null)
            {
                // 32 keys in total: 1 + 2 + 3 + 4 entries for the one- to four-canvas layouts, 12
                // for the two six-canvas groups, 9 for the nine-canvas layout, and one unbound
                // key.
                operasetstr = new Dictionary<string, Operastrset>();  //线程和相机绑定
                operasetstr.Add("1画布", new Operastrset());
                operasetstr.Add("2画布-1窗口", new Operastrset());
                operasetstr.Add("2画布-2窗口", new Operastrset());
                operasetstr.Add("3画布-1窗口", new Operastrset());
                operasetstr.Add("3画布-2窗口", new Operastrset());
                operasetstr.Add("3画布-3窗口", new Operastrset());
                operasetstr.Add("4画布-1窗口", new Operastrset());
                operasetstr.Add("4画布-2窗口", new Operastrset());
                operasetstr.Add("4画布-3窗口", new Operastrset());
                operasetstr.Add("4画布-4窗口", new Operastrset());
                operasetstr.Add("6画布1-1窗口", new Operastrset());
                operasetstr.Add("6画布1-2窗口", new Operastrset());
                operasetstr.Add("6画布1-3窗口", new Operastrset());
                operasetstr.Add("6画布1-4窗口", new Operastrset());
                operasetstr.Add("6画布1-5窗口", new Operastrset());
                operasetstr.Add("6画布1-6窗口", new Operastrset());
                operasetstr.Add("6画布2-1窗口", new Operastrset());
                operasetstr.Add("6画布2-2窗口", new Operastrset());
                operasetstr.Add("6画布2-3窗口", new Operastrset());
                operasetstr.Add("6画布2-4窗口", new Operastrset());
                operasetstr.Add("6画布2-5窗口", new Operastrset());
                operasetstr.Add("6画布2-6窗口", new Operastrset());
                operasetstr.Add("9画布-1窗口", new Operastrset());
                operasetstr.Add("9画布-2窗口", new Operastrset());
                operasetstr.Add("9画布-3窗口", new Operastrset());
                operasetstr.Add("9画布-4窗口", new Operastrset());
                operasetstr.Add("9画布-5窗口", new Operastrset());
                operasetstr.Add("9画布-6窗口", new Operastrset());
                operasetstr.Add("9画布-7窗口", new Operastrset());
                operasetstr.Add("9画布-8窗口", new Operastrset());
                operasetstr.Add("9画布-9窗口", new Operastrset());
                operasetstr.Add("不绑定", new Operastrset());
            }
            else if (operasetstr.Count != 32)
            {
                // Clearing before re-adding is required, because Dictionary.Add throws on a key
                // that is already present.
                operasetstr.Clear();
                operasetstr.Add("1画布", new Operastrset());
                operasetstr.Add("2画布-1窗口", new Operastrset());
                operasetstr.Add("2画布-2窗口", new Operastrset());
                operasetstr.Add("3画布-1窗口", new Operastrset());
                operasetstr.Add("3画布-2窗口", new Operastrset());
                operasetstr.Add("3画布-3窗口", new Operastrset());
                operasetstr.Add("4画布-1窗口", new Operastrset());
                operasetstr.Add("4画布-2窗口", new Operastrset());
                operasetstr.Add("4画布-3窗口", new Operastrset());
                operasetstr.Add("4画布-4窗口", new Operastrset());
                operasetstr.Add("6画布1-1窗口", new Operastrset());
                operasetstr.Add("6画布1-2窗口", new Operastrset());
                operasetstr.Add("6画布1-3窗口", new Operastrset());
                operasetstr.Add("6画布1-4窗口", new Operastrset());
                operasetstr.Add("6画布1-5窗口", new Operastrset());
                operasetstr.Add("6画布1-6窗口", new Operastrset());
                operasetstr.Add("6画布2-1窗口", new Operastrset());
                operasetstr.Add("6画布2-2窗口", new Operastrset());
                operasetstr.Add("6画布2-3窗口", new Operastrset());
                operasetstr.Add("6画布2-4窗口", new Operastrset());
                operasetstr.Add("6画布2-5窗口", new Operastrset());
                operasetstr.Add("6画布2-6窗口", new Operastrset());
                operasetstr.Add("9画布-1窗口", new Operastrset());
                operasetstr.Add("9画布-2窗口", new Operastrset());
                operasetstr.Add("9画布-3窗口", new Operastrset());
                operasetstr.Add("9画布-4窗口", new Operastrset());
                operasetstr.Add("9画布-5窗口", new Operastrset());
                operasetstr.Add("9画布-6窗口", new Operastrset());
                operasetstr.Add("9画布-7窗口", new Operastrset());
                operasetstr.Add("9画布-8窗口", new Operastrset());
                operasetstr.Add("9画布-9窗口", new Operastrset());
                operasetstr.Add("不绑定", new Operastrset());
            }
        }
        /// <summary>
        /// 加载Project文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        internal static Cloneobject LoadProject(C_ZaldeRen c_ZaldeRen, string path)
        {
            // Any exception on the main path, from opening, deserializing or Createopera, moves on
            // to the backup attempt below.
            try
            {
                IFormatter formatter = new BinaryFormatter();
                // FileShare.None keeps other handles from opening the file while it is read, and a
                // missing file throws.
                using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
                    _instance = (Cloneobject)formatter.Deserialize(stream);
                // _instance has already been replaced at this point, so Instance returns the new
                // object even if setup of an operation fails below.
                if (_instance.visionOperates != null)
                {
                    if (_instance.visionOperates.Count > 0)
                    {
                        for (int i = 0; i < _instance.visionOperates.Count; i++)
                        {
                            // The reference is attached to each operation before Createopera is
                            // called on that operation, one element at a time and in list order.
                            _instance.visionOperates[i].c_ZaldeRen1 = c_ZaldeRen;
                            _instance.visionOperates[i].Createopera();
                        }
                    }
                }
                else
                {
                    _instance.visionOperates = new List<VisionOperate>();
                }
                // The returned object is also the one now stored in Instance.
                return _instance;
            }
            catch (Exception exception)
            {
                // The backup is chosen from the current program number, not from the path
                // argument, so a failed load of any path falls back to the current program's
                // backup.
                Log.SaveError(exception);
                try
                {
                    string backupPath;
                    switch (Machine.programtitlenum)
                    {
                        case programnum.程序0://工位1
                            backupPath = string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0);
                            break;
                        case programnum.程序1://工位2
                            backupPath = string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle1);
                            break;
                        case programnum.程序2://工位3
                            backupPath = string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle2);
                            break;
                        case programnum.程序3://工位4
                            backupPath = string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle3);
                            break;
                        case programnum.程序4://工位5
                            backupPath = string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle4);
                            break;
                        case programnum.程序5://工位6
                            backupPath = string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle5);
                            break;
                        default:
                            backupPath = string.Format(Configuration.Systempath + @"\Config\Backup\Project\MainOpera\{0}.zalbeto", Project.Instance.configuration.ProgramTitle0);
                            break;
                    }
                    // If no backup exists, the user is warned and an empty object is returned; it
                    // is not stored in _instance.
                    if (File.Exists(backupPath))
                    {
                        IFormatter formatter = new BinaryFormatter();
                        using (Stream stream = new FileStream(backupPath, FileMode.Open, FileAccess.Read, FileShare.None))
                            _instance = (Cloneobject)formatter.Deserialize(stream);
                        if (_instance.visionOperates != null)
                        {
                            if (_instance.visionOperates.Count > 0)
                            {
                                for (int i = 0; i < _instance.visionOperates.Count; i++)
                                {
                                    // Same setup as on the main path: attach the reference, then
                                    // call Createopera, once for each operation in order.
                                    _instance.visionOperates[i].c_ZaldeRen1 = c_ZaldeRen;
                                    _instance.visionOperates[i].Createopera();
                                }
                            }
                        }
                        else
                        {
                            _instance.visionOperates = new List<VisionOperate>();
                        }
                        return _instance;
                    }
                    else
                    {
                        UI_MessageBox.Instance.MessageBoxShow("加载操作类失败", TipType.警告);
                        // The new object has an empty operation list and an empty settings table;
                        // the table is only filled when it is next serialized.
                        return new Cloneobject();
                    }
                }
                catch (Exception ex)
                {
                    // If the backup read also fails, the warning is shown and an empty object is
                    // returned, so LoadProject itself never throws.
                    UI_MessageBox.Instance.MessageBoxShow("加载操作类失败", TipType.警告);
                    Log.SaveError(ex);
                    return new Cloneobject();
                }
            }
        }
        #endregion
    }
}
