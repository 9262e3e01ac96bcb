using System.Drawing;

namespace MyProject
{
    /// <summary>
    /// 控件保存的格式：位置、大小、背景图片、颜色、字体和对齐方式（由 Class_Function.GetLocSizeImg 填写）
    /// </summary>
    public class LocSizeImg
    {
        public string Directory;//目录名
        public string SubDirectory;//子目录名
        public string ImgId;//背景图片表中ID
        public bool ShowImg;
        public string ID;//题目ID
        /// <summary>
        /// Struct fields start as Point.Empty, Color.Empty and default alignment until filled.
        /// </summary>
        public Point loc;
        public Size size;
        public Color backcolor;
        public Color fontcolor;
        public Image img;
        public Font font;
        public ContentAlignment align;
    }
}
