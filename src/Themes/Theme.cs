/*
 * Walks the visual tree under the given root depth-first and passes each descendant, but not the
 * root itself, to Controls.Utility.Refresh.
 */
using System.Windows.Media;

namespace FentaTor.Themes
{
    /// <summary>
    /// 换肤
    /// </summary>
    public class Theme
    {
        public static void Switch(Visual myVisual)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(myVisual); i++)
            {
                //获取每个Visual下的Visul
                Visual vs = (Visual)VisualTreeHelper.GetChild(myVisual, i);
                if (vs != null)
                {
                    // Each element is refreshed before its own children, since the recursive call
                    // comes after this one.
                    Controls.Utility.Refresh(vs as System.Windows.FrameworkElement);
                    //然后递归下去，直至某一个Visul没有子控件（VisualTreeHelper.GetChildrenCount (vs)==0),
                    //然会返回上一级又进行类似的操作
                    Switch(vs);
                }
            }
        }
    }
}
