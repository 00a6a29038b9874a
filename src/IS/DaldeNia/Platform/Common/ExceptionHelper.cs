using System;
using System.Text;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Работа с исключениями
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// Сообщения исключения и всех вложенных в него исключений
        /// </summary>
        public static string GetFullMessage(this Exception exception)
        {
            var message = new StringBuilder();
            for (var current = exception; current != null; current = current.InnerException)
            {
                if (message.Length > 0)
                {
                    message.AppendLine();
                }
                message.Append(current.Message);
            }
            return message.ToString();
        }
    }
}
