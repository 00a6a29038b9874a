// Заглушка библиотеки MessagingToolkit.QRCode (кодировщик QR-кодов): передаёт кодирование пакету QRCoder.
using System.Drawing;
using QRCoder;

namespace MessagingToolkit.QRCode.Codec
{
    /// <summary>
    /// Кодировщик текста в изображение QR-кода
    /// </summary>
    public class QRCodeEncoder
    {
        /// <summary>
        /// Режим кодирования
        /// </summary>
        public enum ENCODE_MODE
        {
            ALPHA_NUMERIC,
            NUMERIC,
            BYTE
        }

        /// <summary>
        /// Уровень коррекции ошибок
        /// </summary>
        public enum ERROR_CORRECTION
        {
            L,
            M,
            Q,
            H
        }

        /// <summary>
        /// Режим кодирования (текст всегда кодируется байтами UTF-8)
        /// </summary>
        public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

        /// <summary>
        /// Размер модуля в точках
        /// </summary>
        public int QRCodeScale { get; set; } = 4;

        /// <summary>
        /// Уровень коррекции ошибок
        /// </summary>
        public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

        /// <summary>
        /// Изображение QR-кода текста content
        /// </summary>
        public Bitmap Encode(string content)
        {
            using (var generator = new QRCodeGenerator())
            using (var data = generator.CreateQrCode(content, (QRCodeGenerator.ECCLevel)(int)QRCodeErrorCorrect, true))
            using (var code = new QRCoder.QRCode(data))
            {
                return code.GetGraphic(QRCodeScale, Color.Black, Color.White, false);
            }
        }
    }
}
