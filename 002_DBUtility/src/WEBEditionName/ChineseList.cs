/*
 * Swaps each character with code 33 to 128 for the character at the matching position in a fixed
 * lookup string, leaving other characters as they are.
 */
namespace DBUtility.WEBEditionName
{
    public static class ChineseList
    {
        //独立的汉字字库
        static private string Chineselist = "　、。〈〉《》「」『』【】〔〕〖〗〘〙〚〛〝〞〟︵︶……‖—～‣‥︰﹏﹑﹁﹂﹃﹄﹉﹊﹍﹎﹐﹔﹕！（），．：；？＼＿｜。，、＋－＜＝＞±×÷∧∨∩∪∏∑∕√∠⊙≈⌒∫∮≡≥≌≤≯≮｛￠｝￡＄％＃＆＊＠§ ¤〇〒℡㈱※‰∵∴∷≠≤≥〓◐◑◒◓○◎↑↓⊕⊥∞⌒▲△▼▽◆◇■□★☆⊙☉☎＂／｜”’《》（）「」〔〕[]{} ";
        /// <summary>
        /// 截取汉字对应的编码,符合全角样式
        /// </summary>
        /// <param name="strText">要转换的内容</param>
        /// <returns>转换后的内容。</returns>
        public static string GetChars(string strText)
        {
            // Null or empty input is returned as is.
            if (strText == null || strText.Length <= 0) return strText;
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string inputString = strText;
            for (int i = 0; i < inputString.Length; i++)
            {
                char ch = inputString[i];
                // Code 33 maps to index 0, so code 65 reads index 32 of the lookup string.
                if (ch >= 33 && ch <= 128)
                {
                    sb.Append(Chineselist[ch - 33]);
                }
                else
                {
                    // Spaces, control characters and anything above 128 pass through unchanged.
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }
    }
}
