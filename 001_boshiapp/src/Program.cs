/*
 * Checks that a Java runtime answers on the command line, then opens the application jar from the
 * working directory. It runs "java -version" through the command interpreter and echoes its output
 * to the console. It chooses a warning message box, an information message box or the jar launch
 * from the error-stream text alone.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace boshi_app
{
    class Program
    {
        static void Main(string[] args)
        {
            // Java起動確認
            System.Diagnostics.Process javaChk = new System.Diagnostics.Process();
            // ComSpec names the command interpreter, so "/c java -version" finds java through PATH
            // just as a user's console would.
            javaChk.StartInfo.FileName = System.Environment.GetEnvironmentVariable("ComSpec");
            javaChk.StartInfo.UseShellExecute = false;                  //シェルを使用しない
            javaChk.StartInfo.RedirectStandardOutput = true;            //標準出力をリダイレクトする
            javaChk.StartInfo.RedirectStandardError = true;             //標準エラー出力をリダイレクトする
            javaChk.StartInfo.CreateNoWindow = true;                    //ウィンドウを表示しない
            javaChk.StartInfo.Arguments = "/c java -version";
            javaChk.Start();                                            //起動
            // Java writes its version banner to standard error, so both streams are read to the
            // end before waiting for exit.
            string outStd = javaChk.StandardOutput.ReadToEnd();         //標準出力（所定の文字列が戻ってこない筈）
            string outErr = javaChk.StandardError.ReadToEnd();          //標準エラー出力（javaのversion情報）
            javaChk.WaitForExit();                                      //コマンド実行完了まで待機
            javaChk.Close();                                            //プロセスを閉じる
            // When standard error is empty, standard output is only printed; no message box is
            // shown and nothing is launched.
            if (outErr == "")
            {
                // 標準エラー出力に情報が出ないのはおかしい（念のため標準出力を出力）
                System.Console.WriteLine(outStd);
            }
            else
            {
                System.Console.WriteLine(outErr);
                //標準エラー出力に「java」または「openjdk」と「version」が含まれている場合、javaのversion情報を取得できたことになるので、
                //Javaはインストールされている。
                //Javaがインストールされてない場合、「'java' は、内部コマンドまたは外部コマンド、
                //操作可能なプログラムまたはバッチ ファイルとして認識されていません。」と表示される。
                if ((outErr.IndexOf("java") > -1 || outErr.IndexOf("openjdk") > -1) && outErr.IndexOf("version") > -1)
                {
                    //
                    // アプリ実行ファイルを探して起動
                    //
                    String currentPath = System.IO.Directory.GetCurrentDirectory();
                    // Start uses the bare file name, which resolves against the same working
                    // directory checked here and opens the jar through its registered file
                    // association.
                    if (System.IO.File.Exists(currentPath + "\\boshi_start.jar"))
                    {
                        System.Diagnostics.Process.Start("boshi_start.jar");
                    }
                    else
                    {
                        // 母子アプリケーションjarなしメッセージ
                        System.Windows.Forms.MessageBox.Show("起動に必要なファイルが存在しません。一度アンインストールし再度アプリケーションをインストールしてください"
                                                           , "母子健康情報サービス"
                                                           , MessageBoxButtons.OK
                                                           , MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // Javaがインストールされていない
                    System.Windows.Forms.MessageBox.Show("javaがインストールされていません"
                                                       , "母子健康情報サービス"
                                                       , MessageBoxButtons.OK
                                                       , MessageBoxIcon.Information);
                }
            }
        }
    }
}
