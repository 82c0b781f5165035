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

            HttpWebRequest  request  = (HttpWebRequest)WebRequest.Create("http://www.eve-online.com");
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            System.IO.Stream ResponseStream = response.GetResponseStream();

            String tempString  = null;
            int count          = 0;

            // Reads in blocks of up to 8192 bytes until Read returns 0, which marks the end of the
            // stream.
            do
            {
                count = ResponseStream.Read(result, 0, result.Length);

                if (count != 0)
                {
                    // Decodes only the bytes read this pass, so stale bytes from a longer earlier
                    // block are not appended.
                    tempString = System.Text.Encoding.ASCII.GetString(result, 0, count);
                    sb.Append(tempString);
                }
            }
            while (count> 0);

            return sb.ToString();
        }
    }
}
