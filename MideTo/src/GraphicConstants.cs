using System.Drawing;

namespace MideTo
{
    /// <summary>
    /// Графические константы
    /// </summary>
    static class GraphicConstants
    {
        /// <summary>
        /// Расстояние между вертикальными линиями таблицы в пикселлах
        /// </summary>
        public const int DistHBLTInPixels = 2;
        /// <summary>
        /// Уменьшает ли заголовок шрифт (чтобы влез в одну строку)
        /// </summary>
        public const float ReduceFontLabel = 2.0F;
        /// <summary>
        /// Уменьшает ли первая ячейка столбца шрифт (чтобы влез в одну строку)
        /// </summary>
        public const float ReduceFontFirstCell = 1.5F;
        /// <summary>
        /// Высота строки
        /// </summary>
        public static int RowHeight = 24;
        /// <summary>
        /// Шрифт по умолчанию
        /// </summary>
        public static Font defaultFont = new Font("Times New Roman", 8);
        /// <summary>
        /// Цвет линии
        /// </summary>
        public static Color LinesColor = Color.Black;
        /// <summary>
        /// Цвет текста
        /// </summary>
        public static Color TextColor = Color.Black;
        /// <summary>
        /// Цвет фона
        /// </summary>
        public static Color BackgroundColor = Color.White;
        /// <summary>
        /// Размер элемента сравнения (маленького квадратика с цветом)
        /// </summary>
        public static Size LegendItemSize = new Size(25, 15);
        /// <summary>
        /// Расстояние между горизонтальными линиями таблицы в пикселях
        /// </summary>
        public static int DistVBLIInPixels = 2;
    }

}
