/*
 * Draws sample GDI+ shapes on the form, chosen from a menu. Each menu click handler stores a key
 * string in shape and calls Invalidate, which queues a repaint. FormGDI_Paint then clears the form
 * and switches on that key to draw one group of shapes. The shape field is the only state shared
 * between the handlers and the painter. The pens and brushes that each paint creates for itself
 * are disposed before it returns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GDITest
{
    public partial class FormGDI : Form
    {
        /// <summary>
        /// Null until the first menu click, so the first paints only clear the form. Each value
        /// must match a case label in FormGDI_Paint exactly, including letter case; any other value
        /// falls to the default branch.
        /// </summary>
        private string shape;       // 记录绘制哪种图形学形状
        public FormGDI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on every repaint, not only after a menu click, such as when the form is resized or
        /// uncovered, so the chosen group is redrawn from scratch each time.
        /// </summary>
        private void FormGDI_Paint(object sender, PaintEventArgs e)
        {
            // 创建一个与窗体绑定的Graphics绘图对象
            Graphics g = this.CreateGraphics();
            // 清空窗体, 使用窗体的背景颜色清空窗体
            g.Clear(this.BackColor);
            // 创建一个矩形对象
            Rectangle rect = new Rectangle(150, 50, 200, 100);
            // rect1 covers y 50 to 150, and rect2 below it covers y 160 to 260, leaving a 10-pixel
            // gap so two variants of a pen or brush can be compared one above the other.
            Rectangle rect1 = new Rectangle(150, 50, 200, 100);
            Rectangle rect2 = new Rectangle(150, 160, 200, 100);
            // 创建一个黑色，宽度2个像素的画笔
            Pen p = new Pen(Color.Black, 2);

            switch (shape)
            {
                case "line":
                    // 在给定的起始点和终结点之间绘制直线
                    g.DrawLine(p, 130, 50, 300, 50);
                    // 创建一个红色，宽度3个像素的画笔
                    Pen pRed = new Pen(Color.Red, 3);
                    // 在给定点之间绘制直线
                    Point p1 = new Point(100, 100);
                    // The red line runs diagonally from (100,100) down to (300,200), crossing
                    // below the black horizontal line at y = 50.
                    Point p2 = new Point(300, 200);
                    g.DrawLine(pRed, p1, p2);
                    pRed.Dispose();
                    break;
                case "rectangle":
                    // 使用矩形对象绘制矩形
                    g.DrawRectangle(p, rect);
                    // 绘制矩形，起始点和长宽
                    g.DrawRectangle(p, 180, 80, 100, 150);
                    break;
                // Both ellipses share the top-left corner (150,50): the first box is 150 by 200
                // (taller than wide), and rect is 200 by 100 (wider than tall).
                case "ellipse":
                    // 用矩形边框绘制椭圆
                    g.DrawEllipse(p, 150, 50, 150, 200);
                    // 使用矩形对象绘制椭圆
                    g.DrawEllipse(p, rect);
                    break;
                // Angles are in degrees, clockwise from the positive x-axis. The 200 by 200 box at
                // (180,80) has its centre at (280,180), so start 180 with sweep 90 runs from
                // (180,180) up to (280,80).
                case "arc":
                    // 起始角为180度， 扫描角为90度
                    g.DrawArc(p, 180, 80, 200, 200, 180, 90);
                    // 用矩形起始角为0度， 扫描角为135度
                    g.DrawArc(p, rect, 0, 135);
                    break;
                case "pie":
                    // 从225度至315度绘制扇形
                    g.DrawPie(p, rect, 225, 90);
                    // 从135度至315度绘制扇形
                    g.DrawPie(p, 150, 120, 300, 200, 135, 180);
                    break;
                case "pen":
                    // 使用蓝色的画笔绘制边框矩形
                    Pen pBlue = new Pen(Color.Blue, 3);
                    // A Flat cap ends each dash squarely, so the dashes keep their set length.
                    pBlue.DashCap = DashCap.Flat;
                    pBlue.DashStyle = DashStyle.Dash;
                    // 绘制矩形
                    g.DrawRectangle(pBlue, rect1);
                    // 重设画笔线型
                    pBlue.DashStyle = DashStyle.DashDot;
                    // 绘制矩形
                    g.DrawRectangle(pBlue, rect2);
                    pBlue.Dispose();
                    break;
                // Brushes.Red is a shared framework brush, so the fill cases do not dispose it.
                case "fill_rectangle":
                    g.FillRectangle(Brushes.Red, rect);
                    break;
                case "fill_ellipse":
                    g.FillEllipse(Brushes.Red, rect);
                    break;
                case "fill_pie":
                    // Start 90 points straight down; sweeping 135 clockwise ends the wedge at 225,
                    // toward the upper left.
                    g.FillPie(Brushes.Red, rect, 90, 135);
                    break;
                // FillMode.Alternate matters only when the outline crosses itself; this triangle
                // does not.
                case "fill_ploygon":
                    // 绘制多边形
                    g.FillPolygon(Brushes.Red,
                         new Point[] { new Point(100, 100), new Point(200, 100), new Point(150, 200) },
                        FillMode.Alternate);
                    break;
                // The one-colour constructor leaves the background at its default of black, while
                // hb2 sets green explicitly.
                case "HatchBrush":
                    // 创建黄色横线条图刷
                    HatchBrush hb1 = new HatchBrush(HatchStyle.Horizontal, Color.Yellow);
                    // 创建黄色线条图刷绿色背景
                    HatchBrush hb2 = new HatchBrush(HatchStyle.Cross, Color.Yellow, Color.Green);
                    // 使用图案画刷绘制图形
                    g.FillRectangle(hb1, rect1);
                    g.FillRectangle(hb2, rect2);
                    hb1.Dispose();
                    hb2.Dispose();
                    break;
                case "SolidBrush":
                    // 创建蓝色单色画刷
                    SolidBrush sb = new SolidBrush(Color.Blue);
                    g.FillEllipse(sb, rect);
                    sb.Dispose();
                    break;
                // Image.FromFile resolves the path against the process working directory and
                // throws if the file is missing. tb1 tiles the whole image, while tb2 tiles only
                // its 120 by 120 top-left region, flipping alternate tiles in both directions.
                case "TextureBrush":
                    // 图形学形状的大小
                    Rectangle srcRect = new Rectangle(0, 0, 120, 120);
                    // 得到 Image 对象
                    Image img = Image.FromFile("../../pic.jpg");
                    // 创建第 1 个画刷
                    TextureBrush tb1 = new TextureBrush(img);
                    // 创建第 2 个画刷
                    TextureBrush tb2 = new TextureBrush(img, WrapMode.TileFlipXY, srcRect);
                    // 应用绘图操作
                    g.FillRectangle(tb1, rect1);
                    g.FillRectangle(tb2, rect2);
                    tb1.Dispose();
                    tb2.Dispose();
                    // The image is disposed only after both brushes that read from it.
                    img.Dispose();
                    break;
                case "LinearGradientBrush":
                    // The gradient is defined over a 50 by 50 square and repeats across larger
                    // fills. rect1 is 200 wide, so the black-to-white band in rect2 repeats four
                    // times.
                    Rectangle rect3 = new Rectangle(0, 0, 50, 50);
                    // 创建第 1 个画刷
                    LinearGradientBrush lb1 = new LinearGradientBrush(rect3, Color.Red, Color.Yellow, 45f);
                    // 创建第 2 个画刷
                    LinearGradientBrush lb2 = new LinearGradientBrush(rect3, Color.Black, Color.White, LinearGradientMode.Horizontal);
                    // 应用绘图操作
                    g.FillRectangle(lb1, rect1);
                    g.FillRectangle(lb2, rect2);
                    lb1.Dispose();
                    lb2.Dispose();
                    break;
                default:
                    break;
            }
            // Every pen and brush created in this method is disposed here or in its own case.
            p.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Each menu handler only records the key and invalidates. Invalidate marks the client area
        /// dirty and returns, and the drawing happens later in FormGDI_Paint.
        /// </summary>
        private void tsmiLine_Click(object sender, EventArgs e)
        {
            shape = "line";
            this.Invalidate();
        }

        private void tsmiArc_Click(object sender, EventArgs e)
        {
            shape = "arc";
            this.Invalidate();
        }

        private void tsmiEllipse_Click(object sender, EventArgs e)
        {
            shape = "ellipse";
            this.Invalidate();
        }

        private void tsmiRectangle_Click(object sender, EventArgs e)
        {
            shape = "rectangle";
            this.Invalidate();
        }

        private void tsmiPie_Click(object sender, EventArgs e)
        {
            shape = "pie";
            this.Invalidate();
        }

        private void tsmiPen_Click(object sender, EventArgs e)
        {
            shape = "pen";
            this.Invalidate();
        }

        private void tsmiFillRectangle_Click(object sender, EventArgs e)
        {
            shape = "fill_rectangle";
            this.Invalidate();
        }

        private void tsmiFillEllipse_Click(object sender, EventArgs e)
        {
            shape = "fill_ellipse";
            this.Invalidate();
        }

        private void tsmiFillPie_Click(object sender, EventArgs e)
        {
            shape = "fill_pie";
            this.Invalidate();
        }

        private void tsmiFillPolygon_Click(object sender, EventArgs e)
        {
            // The key is spelled "fill_ploygon" so that it matches the case label in
            // FormGDI_Paint.
            shape = "fill_ploygon";
            this.Invalidate();
        }

        private void tsmiHatchBrush_Click(object sender, EventArgs e)
        {
            shape = "HatchBrush";
            this.Invalidate();
        }

        private void tsmiSolidBrush_Click(object sender, EventArgs e)
        {
            shape = "SolidBrush";
            this.Invalidate();
        }

        private void tsmiTextureBrush_Click(object sender, EventArgs e)
        {
            shape = "TextureBrush";
            this.Invalidate();
        }

        private void tsmiLinearGradientBrush_Click(object sender, EventArgs e)
        {
            shape = "LinearGradientBrush";
            this.Invalidate();
        }

    }
}
