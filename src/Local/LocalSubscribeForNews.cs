/*
 * Result of a news subscription request, holding only a response code and a message.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalSubscribeForNews
    {
        public LocalSubscribeForNews()
        {
        }
        
        public ClientSubscribeForNewsResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
    }
}
