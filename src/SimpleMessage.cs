/*
 * A status code and message pair; the parameterless constructor leaves Status at 0 and Message
 * null.
 */
using System.Net;

namespace DalleRio.Harmony.Domain.Models
{
    public class SimpleMessage
    {
        public int Status { get; set; }
        public string Message { get; set; }

        public SimpleMessage()
        {
        }

        public SimpleMessage(HttpStatusCode httpStatusCode, string message)
        {
            Message = message;
            // Stores the enum's numeric value, so HttpStatusCode.NotFound becomes 404.
            Status = (int) httpStatusCode;
        }
    }
}
