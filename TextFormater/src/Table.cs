/*
 * Lays out a grid of Cell objects from row heights, column widths and an anchor point, then calls
 * each cell's own draw. The setters only record sizes, border pens and the anchor. formatCells
 * writes positions and edge pens into the cells, and both draw methods run it first, so changes
 * made between draws show on the next draw.
 */
using System.Drawing;
using TextFormater;

namespace TextFormater {
	public class Table {
		int _row, _col;

		float[] _rowHeight, _colWidth;
		PointF _anchor;        

		Cell[,] _cells;



		/// <summary>
		/// One pen per grid line, r+1 horizontal and c+1 vertical: index i is the line above row i
		/// (or left of column i), and the last index is the outer bottom or right edge.
		/// </summary>
		Pen[] _rowPens, _colPens;
		Pen _defaultPen;
        
		public Table(int r, int c) {
			_row = r;
			_col = c;
			_rowHeight  = new float[r];
			_colWidth   = new float[c];
			_rowPens    = new Pen[r+1];
			_colPens    = new Pen[c+1];
			_cells      = new Cell[r,c];

			for (int i=0; i<r; ++i) {
				for (int j=0; j<c; ++j) {
					_cells[i,j] = new Cell();
				}
			}

			for (int i=0; i<r; ++i) { _rowHeight[i] = 10; }   //default row height
			for (int i=0; i<c; ++i) { _colWidth[i] = 50; }   //default col width
 
			for (int i=0; i<r+1; ++i) { _rowPens[i] = null; } //no border
			for (int i=0; i<c+1; ++i) { _colPens[i] = null; } //no border
		}

		void formatCells() {
			// Offsets accumulate from the anchor; with anchor (0,0) and default sizes, cell [1,2]
			// gets Top 10, Bottom 20, Left 100, Right 150.
			float y = _anchor.Y, x;

			for (int i=0; i<_row; ++i) {
				x = _anchor.X;
				for (int j=0; j<_col; ++j) {
					_cells[i,j].Top    = y;
					_cells[i,j].Bottom = y + _rowHeight[i];
					_cells[i,j].Left   = x;
					_cells[i,j].Right  = x + _colWidth[j];
					x += _colWidth[j];
				}
				y += _rowHeight[i];
			}

			// Neighbouring cells share the pen of their common line: row i's top and row i-1's
			// bottom both read _rowPens[i]. A null line pen falls back to _defaultPen.
			for (int i=0; i<_row; ++i) {
				for (int j=0; j<_col; ++j) {
					if (_rowPens[i] == null) {
						_cells[i,j].TopPen = _defaultPen;
					} else {
						_cells[i,j].TopPen = _rowPens[i];
					}
				}
			}

			for (int i=0; i<_row; ++i) {
				for (int j=0; j<_col; ++j) {
					if (_rowPens[i+1] == null) {
						_cells[i,j].BottomPen = _defaultPen;
					} else {
						_cells[i,j].BottomPen = _rowPens[i+1];
					}
				}
			}

			for (int j=0; j<_col; ++j) {
				for (int i=0; i<_row; ++i) {
					
					if (_colPens[j] == null) {
						_cells[i,j].LeftPen = _defaultPen;
					} else {
						_cells[i,j].LeftPen = _colPens[j];
					}
				}
			}

			for (int j=0; j<_col; ++j) {
				for (int i=0; i<_row; ++i) {
					if (_colPens[j+1] == null) {
						_cells[i,j].RightPen = _defaultPen;
					} else {
						_cells[i,j].RightPen = _colPens[j+1];
					}
				}
			}
		}
    
		public void setFont(Font f) {
			for (int i=0; i<_row; ++i) {
				for (int j=0; j<_col; ++j) {
					_cells[i,j].TextFont = f;
				}
			}
		}

		public void setAlignment(StringAlignment align) {
			for (int i=0; i<_row; ++i) {
				for (int j=0; j<_col; ++j) {
					_cells[i,j].Alignment = align;
				}
			}
		}

		public void setLineAlignment(StringAlignment align) {
			for (int i=0; i<_row; ++i) {
				for (int j=0; j<_col; ++j) {
					_cells[i,j].LineAlignment = align;
				}
			}
		}

		public void setRowHeight(int index, float h) {
			_rowHeight[index] = h;
		}

		public void setColWidth(int index, float w) {
			_colWidth[index] = w;
		}
    
		public Cell getCell(int r, int c) {
			return _cells[r,c];
		}

		public Cell this[int r, int c]
		{
			get
			{
				return _cells[r,c];
			}
		}
   
		public void setColPen(Pen p, int index) {
			_colPens[index] = p;
		}

		public void setRowPen(Pen p, int index) {
			_rowPens[index] = p;
		}
    
		public int RowSize {
			get { return _row; }
		}

		public int ColSize {
			get { return _col; }
		}

		/// <summary>
		/// Corners may come in any order; they are sorted so the range runs from the top-left to
		/// the bottom-right cell, inclusive.
		/// </summary>
		public void unionCells(int r1, int c1, int r2, int c2) {
		
			int rowStart, rowEnd;
			if (r1 <= r2) { rowStart = r1; rowEnd = r2; }
			else          { rowStart = r2; rowEnd = r1; }

			int colStart, colEnd;
			if (c1 <= c2) { colStart = c1; colEnd = c2; }
			else          { colStart = c2; colEnd = c1; }

			for (int i=rowStart; i<=rowEnd; ++i) {
				for (int j=colStart; j<=colEnd; ++j) {				
					_cells[i,j].Link = _cells[rowStart,colStart];
				}
			}

			// The loop also linked the top-left cell to itself, so that link is cleared here and
			// the bottom-right cell is recorded as its Tail.
			_cells[rowStart,colStart].Link = null;
			_cells[rowStart,colStart].Tail = _cells[rowEnd,colEnd];
		}
    
		public PointF Anchor {
			get { return _anchor; }
			set { _anchor = value; }
		}

		public void draw(Graphics g, float scale, float ox = 0, float oy = 0) {
			// Layout runs on every call so that changes to sizes, pens and anchor take effect.
			formatCells();
    
			for (int i=0; i<_row; ++i) {
				for (int j=0; j<_col; ++j) {
					_cells[i,j].draw(g, scale, ox, oy);
				}
			}	   

		}

		public void draw1(Graphics g, float scale, float ox, float oy) {
			formatCells();
    
			for (int i=0; i<_row; ++i) {
				for (int j=0; j<_col; ++j) {
					_cells[i,j].draw(g, scale, ox, oy);
				}
			}	   
		}

		public float Bottom {
			get {
				// Adds every row height to the anchor's Y; for example, three default rows at Y=5
				// give 35.
				float b = _anchor.Y;
				for (int i=0; i<_row; ++i) {
					b += _rowHeight[i];
				}
				return b;
			}
		}

		public Pen DefaultPen {
			// Read only in formatCells, so a new default pen shows on the next draw.
			set { _defaultPen = value; }
		}
	}
}
