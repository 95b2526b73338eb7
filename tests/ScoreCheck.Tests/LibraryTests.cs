/*
 * Calls the DorsaVo.BaseCom helpers directly, without the programs. It covers ConfigModel files
 * kept in the test folder dir, text round trips of XmlInInfo and XmlOutInfo, FileTools conversions
 * and packets, PwdTools, WebTools JSON and posting, and TypeTools dates. Row builds BaseDataModel
 * rows from name/value pairs. ServeOnce answers a single HTTP request on a loopback port, which
 * gives the URL-reading helpers something to fetch and lets a test capture the body that was
 * posted.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using DorsaVo.BaseCom.Model;
using DorsaVo.BaseCom.Util;
using Xunit;

namespace ScoreCheck.Tests
{
    /// <summary>DorsaVo.BaseCom: the config file, the XML messages, and the file, crypto, web and date helpers.</summary>
    public class LibraryTests : TempFolderTest
    {
        private static BaseDataModel Row(params string[] namesAndValues)
        {
            BaseDataModel row = new BaseDataModel();
            // Arguments are taken two at a time as name then value, so the count must be even. For
            // example, Row("lsh","1","xm","x") sets lsh=1 and xm=x.
            for (int i = 0; i < namesAndValues.Length; i += 2) row.SetColumnValue(namesAndValues[i], namesAndValues[i + 1]);
            return row;
        }

        [Fact]
        public void ConfigLoadsReadsWritesAndSavesItsLines()
        {
            string fn = Path.Combine(dir, "config.txt");
            // Each line is "name,description=value", written in GB2312 so the Chinese description
            // passes through a file that is not UTF-8.
            File.WriteAllText(fn, "jkurl,接口地址=http://127.0.0.1:9101/jk/\r\njkxlh,接口序列号=\r\n", Encoding.GetEncoding("gb2312"));
            ConfigModel config = new ConfigModel();
            config.Load(fn);
            Assert.Equal("http://127.0.0.1:9101/jk/", config["jkurl"]);
            Assert.Equal("", config["jkxlh"]);
            // A name that is missing from the file reads as the empty string.
            Assert.Equal("", config["absent"]);

            config["jkxlh"] = "序列号1";
            config["added"] = "x";
            // Setting a name the file lacks adds it, and Save writes back to the loaded file. The
            // reload shows the new values, and the first line's description survives.
            config.Save();
            ConfigModel reloaded = new ConfigModel();
            reloaded.Load(fn);
            Assert.Equal("序列号1", reloaded["jkxlh"]);
            Assert.Equal("x", reloaded["added"]);
            Assert.Equal("接口地址", reloaded.columnList[0].Description);
        }

        [Fact]
        public void EncryptedConfigRewritesAPlainFileEncryptedAndReadsIt()
        {
            string fn = Path.Combine(dir, "config.txt");
            File.WriteAllText(fn, "jkurl,接口地址=http://127.0.0.1:9101/jk/\r\n", Encoding.GetEncoding("gb2312"));
            // Loading a plain file with encryption on rewrites it as upper-case hex, with the
            // names no longer readable.
            new ConfigModel(true).Load(fn);
            string onDisk = File.ReadAllText(fn);
            Assert.DoesNotContain("jkurl", onDisk);
            Assert.Matches("^[0-9A-F]+$", onDisk);

            ConfigModel encrypted = new ConfigModel(true);
            encrypted.Load(fn);
            Assert.Equal("http://127.0.0.1:9101/jk/", encrypted["jkurl"]);
            // A second encrypted load reads the values and leaves the file exactly as it was.
            Assert.Equal(onDisk, File.ReadAllText(fn));
        }

        [Fact]
        public void InterfaceMessagesGoToTextAndBack()
        {
            XmlInInfo request = new XmlInInfo();
            request.AddColumn("sfzmhm", "11010119800101123X");
            // Space, plus, ampersand and angle brackets together test the escaping in both
            // directions.
            request.AddColumn("xm", "张 建+国&<1>");
            XmlInInfo readRequest = new XmlInInfo(request.ToString());
            Assert.Equal("QueryCondition", readRequest.TagName);
            Assert.Equal("张 建+国&<1>", readRequest.GetValue("xm"));
            Assert.Equal("", readRequest.GetValue("absent"));

            XmlOutInfo reply = new XmlOutInfo { Code = "1", Message = "成功" };
            reply.SetHeadValue("zwtzm", "a+b/c=");
            reply.RowList.Add(Row("lsh", "1", "xm", "陈晓明"));
            reply.RowList.Add(Row("lsh", "2", "kscj", "90"));
            XmlOutInfo readReply = new XmlOutInfo(reply.ToString());
            Assert.Equal("1", readReply.Code);
            Assert.Equal("a+b/c=", readReply.GetHeadValue("zwtzm"));
            Assert.Equal("陈晓明", readReply.GetValue(0, "xm"));
            // Row index 5 is out of range and gives "" rather than throwing.
            Assert.Equal("", readReply.GetValue(5, "xm"));

            // The table is named after TagName, and its columns are the union of both rows' names
            // in first-seen order: lsh and xm from row 0, then kscj from row 1. A column that a
            // row lacks is left as DBNull.
            System.Data.DataTable table = readReply.GetDataTable();
            Assert.Equal(reply.TagName, table.TableName);
            Assert.Equal(new[] { "lsh", "xm", "kscj" }, new[] { table.Columns[0].ColumnName, table.Columns[1].ColumnName, table.Columns[2].ColumnName });
            Assert.Equal("90", table.Rows[1]["kscj"]);
            Assert.Equal(DBNull.Value, table.Rows[1]["xm"]);
        }

        [Fact]
        public void AReplyWhoseCodeIsNotOneCarriesNoRows()
        {
            // The message is URL-encoded UTF-8 and is read back decoded. Because the code is "0",
            // the row in the body is not loaded.
            string text = "<root><head><code>0</code><message>%e6%97%a0</message></head><body><r><lsh>1</lsh></r></body></root>";
            XmlOutInfo reply = new XmlOutInfo(text);
            Assert.Equal("0", reply.Code);
            Assert.Equal("无", reply.Message);
            Assert.Empty(reply.RowList);
        }

        [Fact]
        public void FileToolsConvertImagesTextAndObjects()
        {
            byte[] bytes = { 0, 1, 0xAB, 0xFF };
            Assert.Equal(bytes, FileTools.ConvertFromBase64Str(FileTools.ConvertToBase64Str(bytes)));
            Assert.Equal("0001ABFF", FileTools.ConvertToHexStr(bytes));
            Assert.Equal(bytes, FileTools.ConvertToHexByte("0001ABFF"));
            // Empty Base64 gives null, and bytes that are not an image give null rather than an
            // exception.
            Assert.Null(FileTools.ConvertFromBase64Str(""));
            Assert.Null(FileTools.ConvertBufferToImage(new byte[] { 1, 2, 3 }));

            string imageFile = Path.Combine(dir, "photo.png");
            using (Bitmap picture = new Bitmap(40, 30))
            {
                picture.Save(imageFile, ImageFormat.Png);
            }
            Image fromFile = FileTools.ImageFromFile(imageFile);
            // The image goes from file to object to bytes and back to an object, keeping its 40x30
            // size. ImageFromURL reads the same PNG bytes served once by ServeOnce.
            Image fromBuffer = FileTools.ConvertBufferToImage(FileTools.ConvertImageToBuffer(fromFile));
            Assert.Equal(new Size(40, 30), fromBuffer.Size);
            Assert.Equal(new Size(40, 30), FileTools.ImageFromURL(ServeOnce(File.ReadAllBytes(imageFile))).Size);

            Bitmap marked = (Bitmap)FileTools.ImageWaterMarkDateTime(new Bitmap(200, 40));
            // The watermark is checked only for some non-transparent pixel on row 12 of a blank
            // 200x40 bitmap, at x from 5 through 154.
            Assert.Contains(Enumerable.Range(5, 150), x => marked.GetPixel(x, 12).A != 0);

            File.WriteAllText(Path.Combine(dir, "text.txt"), "  考试成绩 \r\n");
            // ReadFileStr trims the surrounding spaces and line break, and a missing file gives
            // "".
            Assert.Equal("考试成绩", FileTools.ReadFileStr(Path.Combine(dir, "text.txt")));
            Assert.Equal("", FileTools.ReadFileStr(Path.Combine(dir, "absent.txt")));

            string serialized = Path.Combine(dir, "list.bin");
            FileTools.Serializ(new List<string> { "a", "乙" }, serialized);
            Assert.Equal(new List<string> { "a", "乙" }, FileTools.DeSerializ(serialized));
        }

        [Fact]
        public void APacketUnpacksToTheFolderItWasMadeFrom()
        {
            string from = Path.Combine(dir, "from");
            Directory.CreateDirectory(Path.Combine(from, "sub", "empty"));
            File.WriteAllText(Path.Combine(from, "a.txt"), "甲");
            File.WriteAllBytes(Path.Combine(from, "sub", "b.bin"), new byte[] { 0, 1, 2 });
            string packet = Path.Combine(dir, "packet.dat");
            // The source folder has a top-level file, a file in a subfolder and an empty folder,
            // and its path is passed with a trailing separator.
            FileTools.PacketFromDir(from + Path.DirectorySeparatorChar, packet);

            string to = Path.Combine(dir, "to");
            FileTools.PacketToDir(packet, to);
            Assert.Equal("甲", File.ReadAllText(Path.Combine(to, "a.txt")));
            Assert.Equal(new byte[] { 0, 1, 2 }, File.ReadAllBytes(Path.Combine(to, "sub", "b.bin")));
            // Unpacking into a new folder restores both files' contents and the empty folder.
            Assert.True(Directory.Exists(Path.Combine(to, "sub", "empty")));
        }

        [Fact]
        public void APacketEntryOutsideTheTargetIsRefused()
        {
            byte[] header = Encoding.UTF8.GetBytes("|../evil.txt/2");
            string packet = Path.Combine(dir, "evil.dat");
            using (FileStream fs = new FileStream(packet, FileMode.Create))
            {
                // The packet is written by hand as a 4-byte length, then the UTF-8 header, then
                // two data bytes. Its one entry's path uses ".." to climb out of the target
                // folder.
                fs.Write(BitConverter.GetBytes(header.Length), 0, 4);
                fs.Write(header, 0, header.Length);
                fs.Write(new byte[] { 1, 2 }, 0, 2);
            }
            // Unpacking must throw IOException and leave no file beside the target folder.
            Assert.Throws<IOException>(() => FileTools.PacketToDir(packet, Path.Combine(dir, "to")));
            Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
        }

        [Fact]
        public void PasswordsHashAndEncryptionRoundTrips()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", PwdTools.MD5("abc"));
            string encrypted = PwdTools.Encrypt("考试员 110101198001011234", "key1");
            Assert.Matches("^[0-9A-F]+$", encrypted);
            Assert.Equal("考试员 110101198001011234", PwdTools.Decrypt(encrypted, "key1"));
            // Decrypting with a different key throws CryptographicException instead of returning
            // text.
            Assert.Throws<CryptographicException>(() => PwdTools.Decrypt(encrypted, "key2"));
        }

        [Fact]
        public void WebToolsEncodeRowsAsJsonAndPostForAReply()
        {
            Assert.Equal("张 建+国&=", WebTools.URLDecodeUtf8(WebTools.URLEncodeUtf8("张 建+国&=")));

            List<BaseDataModel> rows = new List<BaseDataModel> { Row("lsh", "1", "xm", "陈晓明"), Row("lsh", "2", "xm", "a,\"b\"") };
            string json = WebTools.ConvertToJsonStr(rows);
            List<BaseDataModel> back = WebTools.ConvertFromJsonStr(json);
            Assert.Equal(2, back.Count);
            // Values in the JSON read back still URL-encoded, so each one is decoded before
            // comparing. The comma and quotes test the JSON quoting.
            Assert.Equal("陈晓明", WebTools.URLDecodeUtf8(back[0].GetValueStr("xm")));
            Assert.Equal("a,\"b\"", WebTools.URLDecodeUtf8(back[1].GetValueStr("xm")));

            List<BaseDataModel> withNull = WebTools.ConvertFromJsonStr("[{\"a\":null,\"b\":\"2\"}]");
            Assert.Equal("", withNull[0].GetValueStr("a"));
            Assert.Equal("2", withNull[0].GetValueStr("b"));
            // A JSON null reads as "", and an empty string gives an empty list.
            Assert.Empty(WebTools.ConvertFromJsonStr(""));

            string posted = null;
            string url = ServeOnce(Encoding.UTF8.GetBytes("[{\"code\":\"1\"}]"), body => posted = body);
            List<BaseDataModel> reply = WebTools.GetWebData_Utf8_Post_Json(url, "jkid=GAS_WG001&xm=" + WebTools.URLEncodeUtf8("张三"));
            Assert.Equal("1", reply[0].GetValueStr("code"));
            // The body must arrive exactly as given, with the lower-case percent escapes that
            // URLEncodeUtf8 produced.
            Assert.Equal("jkid=GAS_WG001&xm=%e5%bc%a0%e4%b8%89", posted);
        }

        [Fact]
        public void DatesParseAndCheck()
        {
            Assert.Equal(new DateTime(2026, 12, 10, 9, 5, 0), TypeTools.ConvertToDateTime("2026-12-10 09:05", "yyyy-MM-dd HH:mm"));
            Assert.Throws<FormatException>(() => TypeTools.ConvertToDateTime("2026-12-10", "yyyyMMdd"));
            Assert.True(TypeTools.IsDate("2026-12-10"));
            Assert.False(TypeTools.IsDate("2026-13-10"));
        }

        /// <summary>Answers one request on a free loopback port with the bytes given; returns its address.</summary>
        private static string ServeOnce(byte[] answer, Action<string> onBody = null)
        {
            string url = "http://127.0.0.1:" + Server.FreePort() + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The background thread answers one request and then closes the listener, so a second
            // request to the URL gets no answer. Being a background thread, it does not keep the
            // process alive if no request ever comes.
            new Thread(() =>
            {
                HttpListenerContext context = listener.GetContext();
                // onBody runs before the response is written, so the captured body is already set
                // by the time the caller has its reply.
                if (onBody != null) onBody(new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd());
                context.Response.ContentLength64 = answer.Length;
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
                listener.Close();
            }) { IsBackground = true }.Start();
            return url;
        }
    }
}
