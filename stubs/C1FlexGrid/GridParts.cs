// Stand-in for ComponentOne's C1FlexGrid library (C1.Win.C1FlexGrid, not available): rows, columns,
// cell styles and enums of the small grid in C1FlexGrid.cs, written from the callers in src/
// (CutoffListView, FormSchEditor, FormCCCVTest) and the project's step grid and hosted controls.
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public enum ScrollFlags
    {
        None,
        ShowScrollTips
    }

    public enum SelectionModeEnum
    {
        Default,
        Row
    }

    public enum VisualStyle
    {
        Custom,
        Office2010Blue,
        Office2010Silver
    }

    /// <summary>
    /// One grid row: its cell values by column, per-cell styles and a free UserData slot.
    /// </summary>
    public class Row
    {
        private readonly C1FlexGrid _grid;
        private readonly Dictionary<int, object> _cells = new Dictionary<int, object>();
        private int _height = -1;

        internal readonly Dictionary<int, CellStyle> Styles = new Dictionary<int, CellStyle>();

        internal Row(C1FlexGrid grid)
        {
            _grid = grid;
        }

        /// <summary>
        /// Position in the grid, or -1 once the row has been removed.
        /// </summary>
        public int Index
        {
            get { return _grid.Rows.IndexOf(this); }
        }

        public object UserData { get; set; }

        /// <summary>
        /// Height in pixels; -1 means Rows.DefaultSize.
        /// </summary>
        public int Height
        {
            get { return _height; }
            set
            {
                _height = value;
                _grid.LayoutRows();
            }
        }

        internal int HeightDisplay
        {
            get { return _height < 0 ? _grid.Rows.DefaultSize : _height; }
        }

        public object this[int col]
        {
            get
            {
                object value;
                _cells.TryGetValue(col, out value);
                return value;
            }
            set
            {
                _cells[col] = value;
                _grid.Invalidate();
            }
        }
    }

    public class RowCollection
    {
        private readonly C1FlexGrid _grid;
        private readonly List<Row> _rows = new List<Row>();
        private int _fixed = 1;
        private int _defaultSize = 20;

        internal RowCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        /// <summary>
        /// Number of rows, fixed (header) rows included. Setting it adds or drops rows at the end.
        /// </summary>
        public int Count
        {
            get { return _rows.Count; }
            set
            {
                while (_rows.Count < value)
                {
                    _rows.Add(new Row(_grid));
                }
                if (_rows.Count > value)
                {
                    _rows.RemoveRange(value, _rows.Count - value);
                }
                _grid.LayoutRows();
            }
        }

        /// <summary>
        /// Number of header rows at the top; they are not scrolled or selected.
        /// </summary>
        public int Fixed
        {
            get { return _fixed; }
            set
            {
                _fixed = value;
                _grid.LayoutRows();
            }
        }

        public int DefaultSize
        {
            get { return _defaultSize; }
            set
            {
                _defaultSize = value;
                _grid.LayoutRows();
            }
        }

        public Row this[int index]
        {
            get { return _rows[index]; }
        }

        public Row Add()
        {
            return Insert(_rows.Count);
        }

        public Row Insert(int index)
        {
            Row row = new Row(_grid);
            _rows.Insert(index, row);
            _grid.LayoutRows();
            return row;
        }

        public void Remove(int index)
        {
            RemoveRange(index, 1);
        }

        public void RemoveRange(int index, int count)
        {
            bool currentRemoved = _grid.Row >= index && _grid.Row < index + count;
            _rows.RemoveRange(index, count);
            _grid.LayoutRows(currentRemoved);
        }

        internal int IndexOf(Row row)
        {
            return _rows.IndexOf(row);
        }
    }

    public class Column
    {
        private readonly C1FlexGrid _grid;
        private string _caption = "";
        private int _width = 75;

        internal Column(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public int Index
        {
            get { return _grid.Cols.IndexOf(this); }
        }

        /// <summary>
        /// Text shown in the header row.
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value ?? "";
                _grid.Invalidate();
            }
        }

        public int Width
        {
            get { return _width; }
            set
            {
                _width = value;
                _grid.Invalidate();
            }
        }
    }

    public class ColumnCollection
    {
        private readonly C1FlexGrid _grid;
        private readonly List<Column> _cols = new List<Column>();

        internal ColumnCollection(C1FlexGrid grid)
        {
            _grid = grid;
        }

        public int Count
        {
            get { return _cols.Count; }
            set
            {
                while (_cols.Count < value)
                {
                    _cols.Add(new Column(_grid));
                }
                if (_cols.Count > value)
                {
                    _cols.RemoveRange(value, _cols.Count - value);
                }
                _grid.Invalidate();
            }
        }

        public Column this[int index]
        {
            get { return _cols[index]; }
        }

        internal int IndexOf(Column col)
        {
            return _cols.IndexOf(col);
        }
    }

    /// <summary>
    /// A single cell, as returned by C1FlexGrid.GetCellRange(row, col).
    /// </summary>
    public class CellRange
    {
        private readonly C1FlexGrid _grid;
        private readonly int _row;
        private readonly int _col;

        internal CellRange(C1FlexGrid grid, int row, int col)
        {
            _grid = grid;
            _row = row;
            _col = col;
        }

        /// <summary>
        /// The cell's own style, created on first use. It stays with the row when rows move.
        /// </summary>
        public CellStyle StyleNew
        {
            get
            {
                Row row = _grid.Rows[_row];
                CellStyle style;
                if (!row.Styles.TryGetValue(_col, out style))
                {
                    style = new CellStyle(_grid);
                    row.Styles[_col] = style;
                }
                return style;
            }
        }
    }

    public class CellStyle
    {
        private readonly C1FlexGrid _grid;
        private Color _foreColor = Color.Empty;

        internal CellStyle(C1FlexGrid grid)
        {
            _grid = grid;
        }

        /// <summary>
        /// Text colour of the cell; Color.Empty means the grid's ForeColor.
        /// </summary>
        public Color ForeColor
        {
            get { return _foreColor; }
            set
            {
                _foreColor = value;
                _grid.Invalidate();
            }
        }
    }

    /// <summary>
    /// Outline settings. The stand-in keeps them but draws no outline tree.
    /// </summary>
    public class GridTree
    {
        public int Column { get; set; } = -1;

        public int Indent { get; set; }
    }
}
