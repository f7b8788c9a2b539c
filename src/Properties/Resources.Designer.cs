//------------------------------------------------------------------------------
// 图片资源：代码用到的每个图片名都指向同一张空白占位图 Resources\blank.png
//------------------------------------------------------------------------------

namespace Garretor.ZaldeRen.Properties
{
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("Garretor.ZaldeRen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Product1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Product1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap _6显示图像
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_6显示图像", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap ng
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ng", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap southeast
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("southeast", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 两点测距
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("两点测距", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 串口通讯
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("串口通讯", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 删除方案12
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("删除方案12", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 回收_爱给网_aigei_com
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("回收_爱给网_aigei_com", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 图像窗口
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("图像窗口", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 客户端
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("客户端", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 循环
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("循环", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 循环2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("循环2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 循环4
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("循环4", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 折叠
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("折叠", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 注册图像
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("注册图像", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 清理1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("清理1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 清理2
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("清理2", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 相机__2_
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("相机__2_", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 相机__2_3
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("相机__2_3", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 相机__2_4
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("相机__2_4", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 运行1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("运行1", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 运行6
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("运行6", resourceCulture))); }
        }

        internal static System.Drawing.Bitmap 项目管理4
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("项目管理4", resourceCulture))); }
        }
    }
}
