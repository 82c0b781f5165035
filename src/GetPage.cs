using System;
using System.Text;
using System.Net;

namespace EveCentral
{
    class GetPage
    {
        /// <summary>
        /// Both arguments are ignored; GetXML always fetches the same fixed address.
        /// </summary>
        public GetPage(string strRegions, string strItems)
        {
        }

        public string GetXML()
        {
            StringBuilder sb       = new StringBuilder();
            Byte[] result          = new Byte[8192];
            Char[] chars           = new Char[Encoding.UTF8.GetMaxCharCount(result.Length)];
            Decoder decoder        = Encoding.UTF8.GetDecoder();

            HttpWebRequest  request  = (HttpWebRequest)WebRequest.Create("http://www.eve-online.com");
            using HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            System.IO.Stream ResponseStream = response.GetResponseStream();

            int count          = 0;

            // Reads in blocks of up to 8192 bytes until Read returns 0, which marks the end of the
            // stream.
            do
            {
                count = ResponseStream.Read(result, 0, result.Length);

                if (count != 0)
                {
                    // Decodes only the bytes read this pass, so stale bytes from a longer earlier
                    // block are not appended; the decoder keeps a UTF-8 character split between two
                    // blocks until its last bytes arrive.
                    sb.Append(chars, 0, decoder.GetChars(result, 0, count, chars, 0));
                }
            }
            while (count> 0);

            return sb.ToString();
        }
    }
}
