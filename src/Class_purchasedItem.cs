using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// 購入商品情報格納用クラス
/// </summary>
namespace Calnelor
{
    public class purchasedItem
    {
        private string id;
        private string name;

        public purchasedItem() { }

        public purchasedItem(string id, string name)
        {
            this.id = id;
            this.name = name;
        }

        public string Id { get => id; set => id = value; }
        public string Name { get => name; set => name = value; }

        /// <summary>
        /// Example: id "7", name "Tea" gives "id: '7', name: Tea".
        /// </summary>
        public override string ToString()
        {
            return string.Format("id: '{0}', name: {1}", id, name);
        }
    }

    /// <summary>
    /// テキストボックスの表示を上書きする
    /// </summary>
    class TextBoxIcon : TextBox
    {
        /// <summary>
        /// UserPaint routes painting through OnPaint; Multiline lets the box grow taller than one
        /// text line so the icon is not clipped.
        /// </summary>
        public TextBoxIcon()
            : base()
        {
            // TextBoxのOnPaintを乗っ取る
            this.SetStyle(ControlStyles.UserPaint, true);

            // Image表示を見切らないように
            this.Multiline = true;
        }

        // テキストボックスに描くImage
        public Bitmap BitmapImage { get; set; }


        /// <summary>
        /// Draws BitmapImage flush with the right edge at the top. Until BitmapImage is set only
        /// the text box itself is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bm = this.BitmapImage;

            // 右端に表示
            if (bm != null)
            {
                e.Graphics.DrawImage(bm, new Point(this.Width - bm.Width, 0));
            }
        }
    }
}
