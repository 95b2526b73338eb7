/*
 * Offers static helpers for moving data between files, URLs, byte arrays, images and Base64 or hex
 * strings, plus a two-way packer for a directory tree. The image loaders copy each decoded picture
 * into a new Bitmap, so the source stream or file can be released at once. PacketFromDir and
 * PacketToDir share one layout: a 4-byte length, then a UTF-8 header listing directories and then
 * files with their sizes, then every file's bytes back to back in header order. PacketToDir
 * resolves each header entry through CombineInsideDir before creating anything, so every entry
 * must stay within the target directory.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Data;
using System.Drawing;
using System.Xml.XPath;
using System.Net;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;

namespace DorsaVo.BaseCom.Util
{
  public class FileTools {

    /// <summary>
    /// 序列化对象到文件
    /// </summary>
    /// <param name="SerialObject"></param>
    /// <param name="FilePath"></param>
    public static void Serializ(object SerialObject, string FilePath) {
      // Writes the whole object graph with BinaryFormatter, and FileMode.Create replaces any
      // existing file. Every type in the graph must be marked serializable, or Serialize throws.
      System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat =
          new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

      using (Stream fStream = File.Open(FilePath, FileMode.Create)) {
        binFormat.Serialize(fStream, SerialObject);
        fStream.Close();
      }
    }
    /// <summary>
    /// 将文件反序列化成对象
    /// </summary>
    /// <param name="FilePath"></param>
    /// <returns></returns>
    public static object DeSerializ(string FilePath) {
      // Reads back what Serializ wrote. FileMode.Open throws if the file is missing, and the
      // caller must cast the returned object.
      System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat =
          new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

      using (Stream fStream = File.Open(FilePath, FileMode.Open)) {
        object slobject = binFormat.Deserialize(fStream);
        fStream.Close();
        return slobject;
      }
    }
    /// <summary>
    /// Decodes a byte array into an image. It returns null for null or empty input, and also for
    /// data that cannot be decoded, because the catch discards the error.
    /// </summary>
    public static Image ConvertBufferToImage(byte[] buffer) {
      if(buffer == null || buffer.Length == 0)return null;
      var mem = new MemoryStream(buffer);
      Image img = null;
      try {
        var fmImage = Image.FromStream(mem);
        // Copying into a new Bitmap detaches the result from the MemoryStream, which GDI+
        // otherwise needs open for as long as the image lives. That is why the stream can be
        // closed below.
        img = new Bitmap(fmImage);
        fmImage.Dispose();
      } catch {
      }
      mem.Close();
      return img;
    }

    #region 文件 url buffer
    /// <summary>
    /// 从文件读取image
    /// </summary>
    /// <param name="fn"></param>
    /// <returns></returns>
    public static Image ImageFromFile(string fn) {
      // The picture is copied so that the file lock held by Image.FromFile ends when fmImage is
      // disposed.
      if(fn == "")return null;
      Image fmImage= Image.FromFile(fn);
      var img = new Bitmap(fmImage);
      fmImage.Dispose();
      return img;
    }
    /// <summary>
    /// 从图片url读取image
    /// </summary>
    /// <param name="imgurl"></param>
    /// <returns></returns>
    public static Image ImageFromURL(string imgurl) {
      // Downloads the data and then decodes it. A download failure throws from BufferFromURL,
      // while content that cannot be decoded yields null.
      if(imgurl == "")return null;
      return ConvertBufferToImage(BufferFromURL(imgurl));
    }
    /// <summary>
    /// 将指定url地址的文件（图片或其他文件）读取到buffer
    /// </summary>
    /// <param name="imgurl"></param>
    /// <returns></returns>
    public static byte[] BufferFromURL(string imgurl) {
      if(imgurl == "")return null;

      // The WebProxy is created without an address and replaces the default proxy settings for
      // this request.
      using(var client = new WebClient {
        Proxy = new WebProxy()
      })return client.DownloadData(imgurl);//设置 WebClient 请求使用的代理信息。
    }
    /// <summary>
    /// 将图片转为buffer数据
    /// </summary>
    /// <param name="img"></param>
    /// <returns></returns>
    public static byte[] ConvertImageToBuffer(Image img) {
      // Always encodes as JPEG, whatever format the image came from, so transparency is not kept.
      if(img == null)return null;
      using(MemoryStream ms = new MemoryStream()) {
        img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
        byte[] buf = ms.ToArray();
        ms.Close();
        ms.Dispose();

        return (buf);
      }
    }

    #endregion

    #region 基本64编码 buffer string

    /// <summary>
    /// 将64字符串转为buffer
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    public static byte[] ConvertFromBase64Str(string str) {
      // Null or empty input gives null, and malformed Base64 throws FormatException.
      // ConvertToBase64Str maps null to "", so null round-trips through both methods.
      if(String.IsNullOrEmpty(str))return null;
      return Convert.FromBase64String(str);
    }
    /// <summary>
    /// 将buffer转为64字符串
    /// </summary>
    /// <param name="buffer"></param>
    /// <returns></returns>
    public static string ConvertToBase64Str(byte[] buffer) {
      if(buffer == null)return "";
      return Convert.ToBase64String(buffer);
    }
    #endregion
    /// <summary>
    /// 读取指定路径的文件里边的字符串
    /// </summary>
    /// <param name="filename"></param>
    /// <returns></returns>
    public static string ReadFileStr(string filename) {
      // A missing file gives "". FileShare.ReadWrite lets the read proceed while another process
      // still has the file open for writing, and Trim removes leading and trailing whitespace from
      // the content.
      if(!System.IO.File.Exists(filename))return "";
      string strmm = "";
      using(FileStream fs = System.IO.File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)) {
        using(StreamReader objReader = new StreamReader(fs)) {
          strmm = objReader.ReadToEnd().Trim();
          objReader.Close();
        }
        fs.Close();
      }
      return strmm;
    }
    /// <summary>
    /// 添加水印日期时间
    /// </summary>
    /// <param name="img"></param>
    /// <returns></returns>
    public static Image ImageWaterMarkDateTime(Image img) {
      // Draws onto the passed image in place and returns that same instance, so the caller's image
      // is changed. The text is the current local time in half-transparent red (alpha 150 of 255),
      // 15-pixel bold, placed 5,5 from the top-left corner.
      Graphics g = Graphics.FromImage(img);
      using(SolidBrush b0 = new SolidBrush(Color.FromArgb(150, Color.Red)))
      using(Font f0 = new Font("楷体",15,FontStyle.Bold,GraphicsUnit.Pixel))
      g.DrawString(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
        f0,b0,5.0f,5.0f);

      g.Dispose();
      return img;
    }
    #region 16进制 String buffer

    /// <summary>
    /// 将16进制的字符串转换为byte数组
    /// </summary>
    /// <param name="hexString"></param>
    /// <returns></returns>
    public static byte[] ConvertToHexByte(string hexString) {
      // Takes two characters per byte, so an odd final character is dropped: "0AFF1" gives 5 / 2 =
      // 2 bytes, {0x0A, 0xFF}. A pair that is not hex throws FormatException.
      byte[] buf = new byte[hexString.Length / 2];
      for(int i = 0; i < buf.Length; i++)
        buf[i] = Convert.ToByte(hexString.Substring(i*2, 2),16);
      return buf;
    }

    /// <summary>
    /// 将buffer转为16进制的字符串
    /// </summary>
    /// <param name="buffer"></param>
    /// <returns></returns>
    public static string ConvertToHexStr(byte[] buffer) {
      // Produces uppercase hex with no separators, for example {0x0A, 0xFF} becomes "0AFF", which
      // is the form ConvertToHexByte reads back.
      return (BitConverter.ToString(buffer).Replace("-", ""));
    }
    #endregion
    /// <summary>
    /// 打包指定目录下的全部文件和目录，packet 格式为 dir1/xxx.jpeg|*dir1/xxx.jpeg/3400*dir1/xxx/2001
    /// </summary>
    /// <param name="fromdir"></param>
    /// <param name="tofile"></param>
    public static void PacketFromDir(string fromdir,string tofile) {
      // Trimming the trailing separator keeps rootdirlength correct. For "C:\data" (length 7) it
      // is 8, so "C:\data\dir1\a.jpg" becomes "dir1\a.jpg".
      if(fromdir.EndsWith("\\")||fromdir.EndsWith("/"))fromdir=fromdir.TrimEnd('\\','/');
      var rootdirlength=fromdir.Length+1;
      using(FileStream fs = new FileStream(tofile, FileMode.Create)) {
        var di = new DirectoryInfo(fromdir);
        var alldirs = di.GetDirectories("*", SearchOption.AllDirectories).Select(_di=>_di.FullName.Substring(rootdirlength)).ToArray();
        var allfils=di.GetFiles("*.*", SearchOption.AllDirectories);
        var allfilenames=allfils.Select(_fi=>_fi.FullName.Substring(rootdirlength)+"/"+_fi.Length.ToString()).ToArray();
        // The header is the directories joined by '*', then '|', then each file as its relative
        // path plus "/" plus its byte length, joined by '*'. A tree with no subdirectories yields
        // an empty part before '|'.
        var allpath=string.Join("*",alldirs)+"|"+string.Join("*", allfilenames);
        var allpatharr=System.Text.Encoding.UTF8.GetBytes(allpath);
        // The length prefix uses BitConverter, so its byte order is that of the machine, and
        // PacketToDir reads it the same way.
        fs.Write(BitConverter.GetBytes(allpatharr.Length), 0, 4);
        fs.Write(allpatharr,0,allpatharr.Length);
        // File contents are appended in the same order as allfilenames. That order is all
        // PacketToDir has to find where each file starts.
        for(int i = 0; i < allfils.Length; i++) {
          var _fil=System.IO.File.ReadAllBytes(allfils[i].FullName);
          fs.Write(_fil,0,_fil.Length);
        }
        fs.Close();
      }
    }
    /// <summary>
    /// 解包文件到指定目录，packet 格式为 dir1/xxx.jpeg|*dir1/xxx.jpeg/3400*dir1/xxx/2001
    /// </summary>
    /// <param name="fromfile"></param>
    /// <param name="todir"></param>
    public static void PacketToDir(string fromfile, string todir) {
      if(!Directory.Exists(todir))Directory.CreateDirectory(todir);
      using(var fs = new StreamReader(fromfile).BaseStream) {
        var index=0;
        var b4=new byte[4];
        fs.Position=index;
        fs.Read(b4,0,b4.Length);
        // The 4-byte prefix gives the header size in bytes, so the header starts at offset 4.
        var len=BitConverter.ToInt32(b4,0);
        index+=b4.Length;
        var b=new byte[len];
        fs.Position=index;
        fs.Read(b,0,b.Length);
        var allpath=System.Text.Encoding.UTF8.GetString(b);
        var alldirfils=allpath.Split('|');
        var alldirs=alldirfils[0].Split('*');
        var allfils=alldirfils[1].Split('*');
        for(int i = 0; i < alldirs.Length; i++) {
          var _dirpath=alldirs[i];
          // An empty entry comes from an empty directory list, where splitting "" yields one empty
          // string.
          if(_dirpath=="")continue;
          _dirpath=CombineInsideDir(todir,_dirpath);
          if(!Directory.Exists(_dirpath))Directory.CreateDirectory(_dirpath);
        }
        for(int i = 0; i < allfils.Length; i++) {
          var _filpath=allfils[i];
          if(_filpath=="")continue;
          // The length follows the last '/', so paths may contain '/' earlier. For example,
          // "dir1/a.jpg/3400" gives length 3400 and path "dir1/a.jpg".
          var _lenat=_filpath.LastIndexOf('/');
          var _len=Convert.ToInt32(_filpath.Substring(_lenat+1));
          _filpath=_filpath.Substring(0,_lenat);
          _filpath=CombineInsideDir(todir,_filpath);
          // index first skips the header and then each earlier file. With a 40-byte header, the
          // first file starts at 4 + 40 = 44, and if it is 3400 bytes the next starts at 3444.
          index+=b.Length;
          b=new byte[_len];
          fs.Position=index;
          fs.Read(b,0,b.Length);
          // WriteAllBytes overwrites any existing file of the same name.
          System.IO.File.WriteAllBytes(_filpath,b);
        }
        fs.Close();
      }
    }
    /// <summary>
    /// Resolves relPath against baseDir and throws IOException when the result falls outside
    /// baseDir, for example when "..\x" climbs above the root.
    /// </summary>
    private static string CombineInsideDir(string baseDir, string relPath) {
      var root = Path.GetFullPath(baseDir);
      // The trailing separator stops a sibling such as "C:\out2" from passing the prefix check for
      // root "C:\out". The check ignores case.
      if(!root.EndsWith(Path.DirectorySeparatorChar.ToString()))root += Path.DirectorySeparatorChar;
      var full = Path.GetFullPath(Path.Combine(root, relPath));
      if(!full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
        throw new IOException("Packet entry lies outside the target directory: " + relPath);
      return full;
    }
  }
}
