/*
 * Builds a URL-encoded form body from up to two command-line arguments, starts a browser COM
 * object, shows it and sends the body as a POST to a fixed URL with a form content-type header.
 */
using System;
using System.Text;
using SHDocVw;

namespace test
{
    class Program
    {
        static void Main(string[] args)
        {
            string post_data="";
            // Only the first two arguments are used and extra ones are ignored; with none, the
            // body is "&post_param=1&sharing_code=&return_url=", starting with an ampersand.
            for (int i = 0; i < args.Length; i++)
            {
                if (i == 0)
                {
                    post_data += "user_token=" + Uri.EscapeDataString(args[0]);
                }
                else if(i==1)
                {
                    post_data += "&key=" + Uri.EscapeDataString(args[1]);
                }
            }
            post_data += "&post_param=1";
            post_data += "&sharing_code=";
            post_data += "&return_url=";

            // PostData must be a byte array; the URL-encoded form data is plain ASCII.
            byte[] data = System.Text.Encoding.ASCII.GetBytes(post_data);
            // The trailing CRLF ends the header line.
            string ContentType = "Content-Type: application/x-www-form-urlencoded\r\n";

            System.Console.WriteLine(ContentType);

            //インターネットエクスプローラを新規に起動
            SHDocVw.InternetExplorer app =
                   (SHDocVw.InternetExplorer)Activator.CreateInstance(
                   Type.GetTypeFromCLSID(new Guid("0002DF01-0000-0000-C000-000000000046")));
            app.Visible = true;
            
            //URLをここに追加 >>>
            object URL = "https://portal.example/home/index";
            
            // Type.Missing marks the flags and target frame as omitted, so the browser uses its
            // defaults.
            object Flags = Type.Missing;
            object TargetFrameName = Type.Missing;
            //POST送信したい文字列を設定
            object PostData = data;
            object Headers = ContentType;

            app.Navigate2(ref URL, ref Flags, ref TargetFrameName, ref PostData, ref Headers);
        }
    }
}
