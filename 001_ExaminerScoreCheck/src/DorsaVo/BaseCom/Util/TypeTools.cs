/*
 * Parses date strings, either strictly against one pattern or leniently by checking whether any
 * recognised form parses.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;

namespace DorsaVo.BaseCom.Util {
  public class TypeTools {
    /// <summary>
    /// 解析datetime
    /// </summary>
    /// <param name="strDate"></param>
    /// <returns></returns>
    public static DateTime ConvertToDateTime(string strDate, string datePattern) {
      // A null provider means the current culture, and a string that does not match datePattern
      // exactly throws FormatException.
      return DateTime.ParseExact(strDate, datePattern, null);
    }
    /// <summary>
    /// 解析datetime
    /// </summary>
    /// <param name="strDate"></param>
    /// <returns></returns>
    public static bool IsDate(string datestr) {
      DateTime dt;
      // Uses the current culture and accepts any form TryParse recognises. Null or empty input
      // returns false rather than throwing.
      return DateTime.TryParse(datestr,out dt);
    }
  }
}
