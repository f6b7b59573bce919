/*
 * Describes one table cell as an unscaled rectangle with text, font, alignment, a background brush
 * and a pen for each edge, and paints it onto a Graphics. Callers set the geometry and style
 * through mostly write-only properties, then call draw with a scale and an offset. A cell whose
 * Link is set draws nothing itself. A cell whose Tail is set stretches its box to the tail's
 * bottom-right corner, so one cell can paint an area that covers several.
 */
using System.Drawing;

namespace TextFormater {
    /// <summary>
    /// 单元格，通过_text告诉单元内要写什么东西，通过tail告诉单元格末尾在哪里
    /// 通过_left,_top,_bottom,_right绘制边框和格子颜色
    /// 通过_link指向下个单元格
    /// 通过_font,_alignment,_lineAlignment写格式
    /// 
    /// </summary>
    public class Cell {
        #region Fields
        /// <summary>
        /// Edge coordinates are unscaled; draw multiplies them by scale and then adds the offset.
        /// </summary>
        private float _top;
        private float _bottom;
        private float _left;
        private float _right;

        private string _text;
        /// <summary>
        /// When this is non-null, draw returns at once, so this cell paints nothing.
        /// </summary>
        private Cell _link;
        /// <summary>
        /// When this is non-null, draw takes this cell's bottom and right edges from the tail cell
        /// instead of its own.
        /// </summary>
        private Cell _tail;

        private Pen _topPen;
        private Pen _bottomPen;
        private Pen _rightPen;
        private Pen _leftPen;

        private Font _font;
        private Brush _backBrush;
        /// <summary>
        /// This has no setter, and the constructor sets it to black, so text is always drawn in
        /// black.
        /// </summary>
        private Brush _textBrush;

        private StringAlignment _alignment;
        private StringAlignment _lineAlignment;
        #endregion

        #region Constructor
        public Cell() {
            _textBrush = Brushes.Black;
            // A null back brush means draw leaves the background unfilled.
            _backBrush = null;
            // This default font is used when TextFont is never set.
            _font = new Font(FontFamily.GenericSansSerif, 9);
            _alignment = StringAlignment.Near;
            _lineAlignment = StringAlignment.Near;
        }
        #endregion

        #region Properties
        public string Text {
            get {
                return _text;
            }
            set {
                _text = value;
            }
        }

        public float Top {
            get {
                return _top;
            }
            set {
                _top = value;
            }
        }

        public float Bottom {
            get {
                return _bottom;
            }
            set {
                _bottom = value;
            }
        }
        public float Left {
            get {
                return _left;
            }
            set {
                _left = value;
            }
        }
        public float Right {
            get {
                return _right;
            }
            set {
                _right = value;
            }
        }
        public Cell Link {
            set {
                _link = value;
            }
        }
        public Cell Tail {
            set {
                _tail = value;
            }
        }
        public Pen TopPen {
            set {
                _topPen = value;
            }
        }
        public Pen BottomPen {
            set {
                _bottomPen = value;
            }
        }
        public Pen LeftPen {
            set {
                _leftPen = value;
            }
        }
        public Pen RightPen {
            set {
                _rightPen = value;
            }
        }
        public Font TextFont {
            set {
                _font = value;
            }
        }
        public Brush BackBrush {
            set {
                _backBrush = value;
            }
        }
        public StringAlignment Alignment {
            set {
                _alignment = value;
            }
        }
        public StringAlignment LineAlignment {
            set {
                _lineAlignment = value;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// 根据Pen，Font，Backbrush的设置，画这个格子
        /// </summary>
        /// <param name="g">画布</param>
        /// <param name="scale">字体大小略放倍数</param>
        /// <param name="ox">横向偏移量</param>
        /// <param name="oy">纵向偏移量</param>
        public void draw(Graphics g, float scale, float ox, float oy) {
            // Linked cells are skipped entirely, with no fill, borders or text.
            if (_link != null) return;
            // For example, scale 2, _left 10 and ox 5 give l = 25. Only positions are scaled; the
            // font is drawn at the size it was set to.
            float l = scale * _left + ox;
            float r = scale * _right + ox;
            float t = scale * _top + oy;
            float b = scale * _bottom + oy;
            // With a tail, the box runs from this cell's top-left to the tail's bottom-right. For
            // example, a tail Right of 50 with scale 2 and ox 5 gives r = 105.
            if (_tail != null) {
                b = scale * _tail.Bottom + oy;
                r = scale * _tail.Right + ox;
            }
            RectangleF rect = new RectangleF(l, t, r - l, b - t);
            // The fill comes before the border lines and the text so that it does not paint over
            // them.
            if (_backBrush != null) {
                g.FillRectangle(_backBrush, rect);
            }
            // Each edge is drawn only if its pen was set; a null pen leaves that side open.
            if (_topPen != null) {
                g.DrawLine(_topPen, l, t, r, t);
            }
            if (_bottomPen != null) {
                g.DrawLine(_bottomPen, l, b, r, b);
            }
            if (_leftPen != null) {
                g.DrawLine(_leftPen, l, t, l, b);
            }
            if (_rightPen != null) {
                g.DrawLine(_rightPen, r, t, r, b);
            }

            // NoClip: Mono's printer Graphics places text outside its own clip, so clipped text
            // would not print at all there.
            StringFormat sf = new StringFormat(StringFormatFlags.NoClip);
            sf.Alignment = _alignment;
            sf.LineAlignment = _lineAlignment;
            // Null text skips only the text; the fill and borders above are already drawn.
            if (_text != null) {
                g.DrawString(_text, _font, _textBrush, rect, sf);
            }
        }
        #endregion
    }
}
