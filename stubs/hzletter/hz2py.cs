// Stands in for hzletter.dll (hz2py): the pinyin initials of Chinese characters.
using System.Text;

namespace hzletter
{
    /// <summary>汉字转拼音首字母</summary>
    public class hz2py
    {
        // GB2312 level-1 Hanzi (0xB0A1-0xD7F9) are ordered by pinyin: the first character of each
        // initial marks where its range starts. I, U and V begin no syllable.
        private const string Letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private const string FirstChars = "啊芭擦搭蛾发噶哈击喀垃妈拿哦啪期然撒塌挖昔压匝";
        private const int LastLevel1 = 0xD7F9;

        private static Encoding gb2312;
        private static int[] starts;

        /// <summary>汉字串的拼音首字母（大写），其他字符原样保留</summary>
        public static string convert2HeadSpell(string text)
        {
            if (gb2312 == null)
            {
                Encoding e = Encoding.GetEncoding("gb2312");
                int[] s = new int[FirstChars.Length];
                for (int i = 0; i < s.Length; i++)
                {
                    s[i] = Code(e, FirstChars[i]);
                }
                starts = s;
                gb2312 = e;
            }
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                sb.Append(Initial(c));
            }
            return sb.ToString();
        }

        private static char Initial(char c)
        {
            if (c < 0x80)
            {
                return c;
            }
            int code = Code(gb2312, c);
            if (code < starts[0] || code > LastLevel1)
            {
                return c;
            }
            int i = starts.Length - 1;
            while (code < starts[i])
            {
                i--;
            }
            return Letters[i];
        }

        private static int Code(Encoding e, char c)
        {
            byte[] b = e.GetBytes(new char[] { c });
            return b.Length == 2 ? b[0] << 8 | b[1] : -1;
        }
    }
}
