// Заглушка библиотеки DevExpress (пространство DevExpress.XtraCharts): столбчатая диаграмма, нарисованная средствами System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Диаграмма: серии берут точки (аргумент, значение) из своих источников данных и рисуются столбцами
    /// </summary>
    public class ChartControl : UserControl, ISupportInitialize
    {
        private static readonly Color[] Colors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Gray };

        public ChartControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series = new SeriesCollection(this);
            Titles = new ChartTitleCollection(this);
            Legend = new Legend(this);
            Diagram = new XYDiagram(this);
        }

        /// <summary>
        /// Серии по имени
        /// </summary>
        public SeriesCollection Series { get; private set; }

        /// <summary>
        /// Заголовки
        /// </summary>
        public ChartTitleCollection Titles { get; private set; }

        /// <summary>
        /// Легенда
        /// </summary>
        public Legend Legend { get; private set; }

        /// <summary>
        /// Оси диаграммы
        /// </summary>
        public object Diagram { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Redraw();
        }

        /// <summary>
        /// Сохраняет изображение диаграммы в файл
        /// </summary>
        public void ExportToImage(string fileName, System.Drawing.Imaging.ImageFormat format)
        {
            // The exported image is at least 800 by 600 pixels even when the control is smaller or
            // not yet sized, whereas DevExpress exports at the chart's own size.
            var size = new Size(Math.Max(Width, 800), Math.Max(Height, 600));
            using (var bitmap = new Bitmap(size.Width, size.Height))
            {
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    Draw(graphics, new Rectangle(Point.Empty, size));
                }
                bitmap.Save(fileName, format);
            }
        }

        internal void Redraw()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>
        /// Рисует заголовок, легенду и столбцы видимых серий (по аргументам первой серии)
        /// </summary>
        private void Draw(Graphics graphics, Rectangle bounds)
        {
            graphics.Clear(Color.White);
            var series = Series.Where(x => x.Visible).ToList();
            var data = series.Select(x => x.GetPoints()).ToList();
            var arguments = data.SelectMany(x => x.Select(p => p.Key)).Distinct().ToList();
            var diagram = Diagram as XYDiagram;
            if (diagram != null && diagram.AxisX.Reverse)
            {
                arguments.Reverse();
            }
            var rotated = diagram != null && diagram.Rotated;
            using (var font = new Font(FontFamily.GenericSansSerif, 9))
            using (var titleFont = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            {
                // Only the first title is drawn, at the top left, while DevExpress draws every
                // title in the collection.
                var title = Titles.Count > 0 ? Titles[0].Text : null;
                graphics.DrawString(title ?? string.Empty, titleFont, Brushes.Black, bounds.X + 10, bounds.Y + 5);
                var top = bounds.Y + 35;
                if (Legend.Visible)
                {
                    var left = bounds.X + 10;
                    for (var i = 0; i < series.Count; i++)
                    {
                        using (var brush = new SolidBrush(Colors[Series.IndexOf(series[i]) % Colors.Length]))
                        {
                            graphics.FillRectangle(brush, left, top, 12, 12);
                        }
                        var text = string.IsNullOrEmpty(series[i].LegendText) ? series[i].Name : series[i].LegendText;
                        graphics.DrawString(text, font, Brushes.Black, left + 16, top - 1);
                        left += 30 + (int)graphics.MeasureString(text, font).Width;
                    }
                    top += 22;
                }
                var plot = new Rectangle(bounds.X + 60, top, bounds.Width - 80, bounds.Bottom - top - 40);
                if (arguments.Count == 0 || plot.Width <= 0 || plot.Height <= 0)
                {
                    return;
                }
                var max = Math.Max(1, data.SelectMany(x => x.Select(p => Math.Abs(p.Value))).DefaultIfEmpty(0).Max());
                graphics.DrawRectangle(Pens.Gray, plot);
                var slot = (rotated ? plot.Height : plot.Width) / (float)arguments.Count;
                var bar = slot * 0.8f / Math.Max(1, series.Count);
                for (var a = 0; a < arguments.Count; a++)
                {
                    var start = (rotated ? plot.Y : plot.X) + a * slot + slot * 0.1f;
                    if (rotated)
                    {
                        graphics.DrawString(arguments[a], font, Brushes.Black, bounds.X + 2, start);
                    }
                    else
                    {
                        graphics.DrawString(arguments[a], font, Brushes.Black, start, plot.Bottom + 4);
                    }
                    for (var i = 0; i < series.Count; i++)
                    {
                        var point = data[i].FirstOrDefault(x => x.Key == arguments[a]);
                        if (point.Key == null)
                        {
                            continue;
                        }
                        // Bar length is the absolute value divided by the largest absolute value,
                        // so a negative value draws as an upward bar of the same length, unlike
                        // DevExpress, which draws it below zero. For example, with max 50 and a
                        // plot 300 high, -25 gives (25 / 50) * (300 - 20) = 140 pixels.
                        var length = (float)(Math.Abs(point.Value) / max) * ((rotated ? plot.Width : plot.Height) - 20);
                        var rectangle = rotated
                            ? new RectangleF(plot.X, start + i * bar, length, bar)
                            : new RectangleF(start + i * bar, plot.Bottom - length, bar, length);
                        using (var brush = new SolidBrush(Colors[Series.IndexOf(series[i]) % Colors.Length]))
                        {
                            graphics.FillRectangle(brush, rectangle);
                        }
                        var label = point.Value.ToString(series[i].Label.PointOptions.ValueNumericOptions.FormatString);
                        graphics.DrawString(label, font, Brushes.Black, rotated ? rectangle.Right + 2 : rectangle.X, rotated ? rectangle.Y : rectangle.Y - 15);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Серии диаграммы
    /// </summary>
    public class SeriesCollection : List<Series>
    {
        private readonly ChartControl _owner;

        public SeriesCollection(ChartControl owner)
        {
            _owner = owner;
        }

        /// <summary>
        /// Серия по имени
        /// </summary>
        public Series this[string name]
        {
            get
            {
                return this.First(x => x.Name == name);
            }
        }

        public void AddRange(Series[] series)
        {
            foreach (var item in series)
            {
                item.Owner = _owner;
            }
            base.AddRange(series);
        }
    }

    /// <summary>
    /// Вид серии
    /// </summary>
    public enum ViewType
    {
        Bar
    }

    /// <summary>
    /// Серия: точки из DataSource, аргумент - ArgumentDataMember, значение - первое из ValueDataMembers
    /// </summary>
    public class Series : SeriesBase
    {
        private object _dataSource;
        private bool _visible = true;
        private string _legendText;
        private string _argumentDataMember;
        private SeriesViewBase _view = new SideBySideBarSeriesView();

        public Series()
        {
            ValueDataMembers = new List<string>();
            Label = new SeriesLabel();
        }

        /// <summary>
        /// viewType is ignored, and Draw never reads View, so every series draws as side-by-side
        /// bars whatever view it is given.
        /// </summary>
        public Series(string name, ViewType viewType)
            : this()
        {
            Name = name;
        }

        public string Name { get; set; }

        internal ChartControl Owner { get; set; }

        /// <summary>
        /// Источник точек
        /// </summary>
        public object DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                var old = _dataSource as IBindingList;
                if (old != null)
                {
                    old.ListChanged -= OnListChanged;
                }
                _dataSource = value;
                var list = value as IBindingList;
                if (list != null)
                {
                    list.ListChanged += OnListChanged;
                }
                Redraw();
            }
        }

        public override string ArgumentDataMember
        {
            get
            {
                return _argumentDataMember;
            }
            set
            {
                _argumentDataMember = value;
                Redraw();
            }
        }

        public List<string> ValueDataMembers { get; private set; }

        public override bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                Redraw();
            }
        }

        public override string LegendText
        {
            get
            {
                return _legendText;
            }
            set
            {
                _legendText = value;
                Redraw();
            }
        }

        public SeriesViewBase View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = value;
                Redraw();
            }
        }

        public SeriesLabel Label { get; private set; }

        /// <summary>
        /// Точки серии: подпись аргумента и значение
        /// </summary>
        public List<KeyValuePair<string, double>> GetPoints()
        {
            var points = new List<KeyValuePair<string, double>>();
            var items = _dataSource as IEnumerable;
            if (items == null || _dataSource is Type || string.IsNullOrEmpty(_argumentDataMember))
            {
                return points;
            }
            var bindingSource = _dataSource as BindingSource;
            if (bindingSource != null && bindingSource.DataSource is Type)
            {
                return points;
            }
            var valueMember = ValueDataMembers.FirstOrDefault() ?? "Value";
            foreach (var item in items)
            {
                var properties = TypeDescriptor.GetProperties(item);
                var argument = properties[_argumentDataMember]?.GetValue(item);
                var value = properties[valueMember]?.GetValue(item);
                points.Add(new KeyValuePair<string, double>(Convert.ToString(argument), value == null ? 0 : Convert.ToDouble(value)));
            }
            return points;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            Redraw();
        }

        private void Redraw()
        {
            if (Owner != null)
            {
                Owner.Redraw();
            }
        }
    }

    /// <summary>
    /// Основа серии
    /// </summary>
    public abstract class SeriesBase
    {
        /// <summary>
        /// Подпись серии в легенде
        /// </summary>
        public abstract string LegendText { get; set; }

        /// <summary>
        /// Свойство записи - аргумент точки
        /// </summary>
        public abstract string ArgumentDataMember { get; set; }

        /// <summary>
        /// Видимость серии
        /// </summary>
        public abstract bool Visible { get; set; }
    }

    /// <summary>
    /// Вид серии
    /// </summary>
    public abstract class SeriesViewBase
    {
    }

    /// <summary>
    /// Столбцы рядом
    /// </summary>
    public class SideBySideBarSeriesView : SeriesViewBase
    {
    }

    /// <summary>
    /// Подпись точек серии
    /// </summary>
    public class SeriesLabel
    {
        public SeriesLabel()
        {
            PointOptions = new PointOptions();
        }

        public PointOptions PointOptions { get; private set; }
    }

    /// <summary>
    /// Настройки подписи точек
    /// </summary>
    public class PointOptions
    {
        public PointOptions()
        {
            ValueNumericOptions = new NumericOptions();
        }

        public NumericOptions ValueNumericOptions { get; private set; }
    }

    /// <summary>
    /// Формат числа подписи
    /// </summary>
    public enum NumericFormat
    {
        General,
        Currency,
        Percent,
        Number
    }

    /// <summary>
    /// Числовой формат подписи
    /// </summary>
    public class NumericOptions
    {
        public NumericFormat Format { get; set; }

        internal string FormatString
        {
            get
            {
                switch (Format)
                {
                    case NumericFormat.Currency:
                        return "C";
                    case NumericFormat.Percent:
                        return "0.##'%'";
                    case NumericFormat.Number:
                        return "N";
                    default:
                        return "G";
                }
            }
        }
    }

    /// <summary>
    /// Заголовок
    /// </summary>
    public class Title
    {
        internal ChartControl Owner { get; set; }

        private string _text;

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
                if (Owner != null)
                {
                    Owner.Redraw();
                }
            }
        }
    }

    /// <summary>
    /// Заголовок диаграммы
    /// </summary>
    public class ChartTitle : Title
    {
    }

    /// <summary>
    /// Заголовки диаграммы
    /// </summary>
    public class ChartTitleCollection : List<ChartTitle>
    {
        private readonly ChartControl _owner;

        public ChartTitleCollection(ChartControl owner)
        {
            _owner = owner;
        }

        public void AddRange(ChartTitle[] titles)
        {
            foreach (var title in titles)
            {
                title.Owner = _owner;
            }
            base.AddRange(titles);
        }
    }

    /// <summary>
    /// Легенда
    /// </summary>
    public class Legend
    {
        private readonly ChartControl _owner;
        private bool _visible = true;

        public Legend(ChartControl owner)
        {
            _owner = owner;
        }

        public bool Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                _visible = value;
                _owner.Redraw();
            }
        }
    }

    /// <summary>
    /// Диаграмма с осями X и Y
    /// </summary>
    public class XYDiagram
    {
        private readonly ChartControl _owner;
        private bool _rotated;

        public XYDiagram()
        {
            AxisX = new Axis();
        }

        public XYDiagram(ChartControl owner)
            : this()
        {
            _owner = owner;
        }

        public Axis AxisX { get; private set; }

        /// <summary>
        /// Повёрнута (столбцы горизонтальны)
        /// </summary>
        public bool Rotated
        {
            get
            {
                return _rotated;
            }
            set
            {
                _rotated = value;
                if (_owner != null)
                {
                    _owner.Redraw();
                }
            }
        }
    }

    /// <summary>
    /// Ось
    /// </summary>
    public class Axis
    {
        /// <summary>
        /// Setting Reverse does not repaint the chart, so the change shows only at the next redraw,
        /// while DevExpress updates the chart at once.
        /// </summary>
        public bool Reverse { get; set; }
    }
}
