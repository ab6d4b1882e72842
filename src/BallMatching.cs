using System;
using System.Collections.Generic;
using System.Linq;
using AnalyzePhantom;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Places the balls found in a picture on the reference grid. Columns are the groups of balls
    /// that share an x, numbered from the spacing between neighbouring groups; rows are numbered
    /// within a column from the vertical spacing, carried from column to column so that a curved
    /// row keeps its number. The numbering is then shifted to where the found balls fit the
    /// reference cells best.
    /// </summary>
    public class BallMatching
    {
        /// <summary>The balls of one horizontal line of the phantom, left to right.</summary>
        public class BallLine : List<Ellipse>
        {
        }

        // How far from a whole number of steps a ball may stand and still belong to the grid.
        private const double STEP_TOLERANCE = 0.3;

        private class Column
        {
            public List<Ellipse> balls = new List<Ellipse>();
            public double x;
            public int index;
        }

        /// <summary>
        /// Returns the balls by reference cell: [r, c] holds the ball of cell (r, c), else null.
        /// valid[r, c] tells which cells hold a ball on the phantom. Placed balls get row and col.
        /// </summary>
        public static Ellipse[,] Match(List<Ellipse> circles, bool[,] valid)
        {
            int maxRow = valid.GetLength(0), maxCol = valid.GetLength(1);
            Ellipse[,] matrix = new Ellipse[maxRow, maxCol];
            foreach (Ellipse e in circles) { e.row = -1; e.col = -1; }
            if (circles.Count == 0) return matrix;

            // Balls are about the same height everywhere; specks are much smaller.
            double ballHeight = Median(circles.Select(e => (double)e.h));
            List<Ellipse> balls = circles.Where(e => e.h >= 0.6 * ballHeight && e.h <= 1.6 * ballHeight).ToList();
            List<Column> columns = FindColumns(balls, Math.Max(2, 0.3 * ballHeight));
            if (columns.Count == 0) return matrix;

            double dy = RowSpacing(columns, ballHeight);
            Dictionary<Ellipse, int> relRow = new Dictionary<Ellipse, int>();
            Dictionary<Ellipse, double> residual = new Dictionary<Ellipse, double>();
            int start = columns.IndexOf(Fullest(columns));
            double startRef = NumberRows(columns[start], columns[start].balls.Min(e => e.y), dy, relRow, residual);
            double rowRef = startRef;
            for (int i = start + 1; i < columns.Count; i++)
                rowRef = NumberRows(columns[i], rowRef, dy, relRow, residual);
            rowRef = startRef;
            for (int i = start - 1; i >= 0; i--)
                rowRef = NumberRows(columns[i], rowRef, dy, relRow, residual);
            List<(Ellipse ball, int row, int col)> numbered = columns
                .SelectMany(c => c.balls.Where(relRow.ContainsKey).Select(e => (e, relRow[e], c.index))).ToList();

            // The shift of the numbering that puts the most balls on real reference cells.
            int minC = numbered.Min(n => n.col), maxC = numbered.Max(n => n.col);
            int minR = numbered.Min(n => n.row), maxR = numbered.Max(n => n.row);
            int bestCount = -1, bestRow = 0, bestCol = 0;
            for (int oc = -maxC; oc < maxCol - minC; oc++)
            {
                for (int or = -maxR; or < maxRow - minR; or++)
                {
                    int count = numbered.Count(n => IsCell(valid, n.row + or, n.col + oc));
                    if (count > bestCount) { bestCount = count; bestRow = or; bestCol = oc; }
                }
            }

            foreach (var (e, r, c) in numbered)
            {
                int row = r + bestRow, col = c + bestCol;
                if (!IsCell(valid, row, col)) continue;
                Ellipse other = matrix[row, col];
                if (other != null)
                {
                    if (residual[other] <= residual[e]) continue;
                    other.row = -1; other.col = -1;
                }
                matrix[row, col] = e;
                e.row = row;
                e.col = col;
            }
            return matrix;
        }

        private static bool IsCell(bool[,] valid, int r, int c)
        {
            return r >= 0 && c >= 0 && r < valid.GetLength(0) && c < valid.GetLength(1) && valid[r, c];
        }

        private static Column Fullest(List<Column> columns)
        {
            return columns.OrderByDescending(c => c.balls.Count).First();
        }

        private static double Median(IEnumerable<double> values)
        {
            List<double> sorted = values.OrderBy(v => v).ToList();
            return sorted.Count == 0 ? 0 : sorted[sorted.Count / 2];
        }

        /// <summary>
        /// Groups the balls by x and numbers the groups by the whole number of column steps between
        /// neighbours, starting from the fullest group. A group that stands between two steps is
        /// off the grid and left out.
        /// </summary>
        private static List<Column> FindColumns(List<Ellipse> balls, double tolerance)
        {
            List<Column> groups = new List<Column>();
            foreach (Ellipse e in balls.OrderBy(b => b.x))
            {
                if (groups.Count == 0 || e.x - groups[groups.Count - 1].balls.Last().x > tolerance)
                    groups.Add(new Column());
                groups[groups.Count - 1].balls.Add(e);
            }
            foreach (Column g in groups) g.x = g.balls.Average(b => b.x);
            if (groups.Count < 2) return groups;

            double dx = Median(groups.Skip(1).Select((g, i) => g.x - groups[i].x));
            int start = groups.IndexOf(Fullest(groups));
            List<Column> columns = new List<Column> { groups[start] };
            foreach (int direction in new[] { 1, -1 })
            {
                Column last = groups[start];
                double step = dx;
                for (int i = start + direction; i >= 0 && i < groups.Count; i += direction)
                {
                    double steps = Math.Abs(groups[i].x - last.x) / step;
                    int n = (int)Math.Round(steps);
                    if (n < 1 || Math.Abs(steps - n) > STEP_TOLERANCE) continue;
                    step = Math.Abs(groups[i].x - last.x) / n;
                    groups[i].index = last.index + direction * n;
                    columns.Add(groups[i]);
                    last = groups[i];
                }
            }
            return columns.OrderBy(c => c.index).ToList();
        }

        /// <summary>
        /// The vertical distance between neighbouring rows, from the distances between the balls of
        /// each column, each counted as the whole number of rows it spans.
        /// </summary>
        private static double RowSpacing(List<Column> columns, double ballHeight)
        {
            List<double> gaps = new List<double>();
            foreach (Column c in columns)
            {
                List<int> ys = c.balls.Select(e => e.y).OrderBy(y => y).ToList();
                for (int i = 1; i < ys.Count; i++)
                    if (ys[i] - ys[i - 1] > ballHeight) gaps.Add(ys[i] - ys[i - 1]);
            }
            if (gaps.Count == 0) return 3 * ballHeight;
            double first = Median(gaps);
            double length = 0, rows = 0;
            foreach (double g in gaps)
            {
                double n = Math.Round(g / first);
                if (n >= 1 && Math.Abs(g / first - n) <= STEP_TOLERANCE) { length += g; rows += n; }
            }
            return rows > 0 ? length / rows : first;
        }

        /// <summary>
        /// Numbers the balls of a column by rows from rowRef, the y of row 0 in the column before;
        /// a ball between two rows is left out. Returns the y of row 0 in this column.
        /// </summary>
        private static double NumberRows(Column column, double rowRef, double dy,
            Dictionary<Ellipse, int> relRow, Dictionary<Ellipse, double> residual)
        {
            double sum = 0;
            int count = 0;
            foreach (Ellipse e in column.balls)
            {
                double steps = (e.y - rowRef) / dy;
                int n = (int)Math.Round(steps);
                if (Math.Abs(steps - n) > STEP_TOLERANCE) continue;
                relRow[e] = n;
                residual[e] = Math.Abs(steps - n);
                sum += e.y - n * dy;
                count++;
            }
            return count > 0 ? sum / count : rowRef;
        }
    }
}
