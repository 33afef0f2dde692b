/*
 * Builds replay files for the tests. The key/value pairs go into an uncompressed body, which is
 * deflated after "l33t", the body length and two header bytes. Each call writes into one shared
 * temporary folder and returns the full path that the tests give to Form1.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace WindowsApplication1.Tests {
    /// <summary>
    /// テスト用のリプレイ: "l33t"、展開後のサイズ、zlib のヘッダと deflate で圧縮したエントリ
    /// </summary>
    internal static class Replay {
        /// <summary>
        /// Set up once per test run; the folder is reused, and a file with the same name is
        /// overwritten.
        /// </summary>
        public static readonly string strDir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "WinAge3Rep.Tests")).FullName;

        public static string Write(string strFileName, string strExeName, string strVersion, params object[] keyValues) {
            MemoryStream msData = new MemoryStream();
            BinaryWriter bw = new BinaryWriter(msData);
            bw.Write(new byte[300]);
            WriteString(bw, strExeName);
            // The version gets a 16-bit byte count, not a character count: "6.0108.0321.0137" has
            // 16 characters and is prefixed with 32.
            bw.Write((short)(strVersion.Length * 2));
            bw.Write(Encoding.Unicode.GetBytes(strVersion));
            // keyValues alternates key and value; a value that is not a string must be a boxed
            // int, and an odd count throws at keyValues[i + 1].
            for (int i = 0; i < keyValues.Length; i += 2) {
                WriteString(bw, (string)keyValues[i]);
                object value = keyValues[i + 1];
                if (value is string) {
                    bw.Write(9);
                    WriteString(bw, (string)value);
                } else {
                    bw.Write(2);
                    bw.Write((int)value);
                }
            }
            byte[] data = msData.ToArray();

            MemoryStream msFile = new MemoryStream();
            msFile.Write(Encoding.ASCII.GetBytes("l33t"), 0, 4);
            // Records the length of the uncompressed body, not the length of the file.
            msFile.Write(BitConverter.GetBytes(data.Length), 0, 4);
            msFile.Write(new byte[] { 0x78, 0x9C }, 0, 2);
            // leaveOpen keeps msFile usable after zs is closed; the compressed data is complete
            // only once zs is disposed, so ToArray must come after this block.
            using (DeflateStream zs = new DeflateStream(msFile, CompressionMode.Compress, true)) {
                zs.Write(data, 0, data.Length);
            }
            string strPath = Path.Combine(strDir, strFileName);
            File.WriteAllBytes(strPath, msFile.ToArray());
            return strPath;
        }

        // プレイヤー2人の TAD リプレイ
        public static string WriteTAD(string strFileName) {
            return Write(strFileName, "age3y.exe", "6.0108.0321.0137",
                "gamename", "test", "gamefilename", "great plains", "gamenumplayers", 2,
                "gameplayer1name", "alice", "gameplayer1civ", 19, "gameplayer1powerrating", 1500, "gameplayer1clan", "JP",
                "gameplayer1rank", 3, "gameplayer1teamid", 1, "gameplayer1winratio", 55,
                "gameplayer2name", "bob", "gameplayer2civ", 2, "gameplayer2powerrating", 1200, "gameplayer2clan", "",
                "gameplayer2rank", 17, "gameplayer2teamid", -1, "gameplayer2winratio", 40,
                "gameplayer12id", 0);
        }

        /// <summary>
        /// The prefix counts characters while the bytes are UTF-16, so "alice" writes 5 and then 10
        /// bytes.
        /// </summary>
        private static void WriteString(BinaryWriter bw, string str) {
            bw.Write(str.Length);
            bw.Write(Encoding.Unicode.GetBytes(str));
        }
    }
}
