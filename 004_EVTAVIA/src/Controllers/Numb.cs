namespace EVTAVIA.Controllers
{
    public static class Numb
    {
        /// <summary>
        /// The check figure of a work number: the remainder of the sum of its digits divided by ten.
        /// </summary>
        public static string YuNumb(string num)
        {
            int sum = 0;
            foreach (char c in num ?? "")
            {
                if (char.IsDigit(c))
                {
                    sum += c - '0';
                }
            }
            return (sum % 10).ToString();
        }
    }
}
