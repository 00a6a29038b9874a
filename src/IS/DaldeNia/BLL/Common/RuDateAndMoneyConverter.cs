/*
 * Spells a ruble amount in Russian words. CurrencyToTxt rounds the amount to whole kopecks and
 * walks the ruble part in three-digit groups from trillions down. It spells each group with Triad
 * and picks the case of each group noun, and of the ruble and kopeck words, with Plural. Kopecks
 * stay as two digits.
 */
using System;

namespace IS.DaldeNia.BLL.Common
{
    /// <summary>
    /// Суммы прописью по-русски
    /// </summary>
    public static class RuDateAndMoneyConverter
    {
        private static readonly string[] Hundreds = { "", "сто", "двести", "триста", "четыреста", "пятьсот", "шестьсот", "семьсот", "восемьсот", "девятьсот" };
        private static readonly string[] Tens = { "", "десять", "двадцать", "тридцать", "сорок", "пятьдесят", "шестьдесят", "семьдесят", "восемьдесят", "девяносто" };
        private static readonly string[] Teens = { "десять", "одиннадцать", "двенадцать", "тринадцать", "четырнадцать", "пятнадцать", "шестнадцать", "семнадцать", "восемнадцать", "девятнадцать" };
        private static readonly string[] UnitsMale = { "", "один", "два", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять" };
        private static readonly string[] UnitsFemale = { "", "одна", "две", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять" };

        /// <summary>
        /// Сумма прописью: "сто двадцать три рубля 45 копеек"; firstCapital - с прописной буквы
        /// </summary>
        public static string CurrencyToTxt(double amount, bool firstCapital)
        {
            // Working in whole kopecks keeps rubles and kopecks exact: 123.45 gives total 12345,
            // so rubles is 123 and kopecks is 45.
            var total = (long)Math.Round(amount * 100, MidpointRounding.AwayFromZero);
            var rubles = total / 100;
            var kopecks = total % 100;
            // The word "ноль" is added only for a zero ruble part; Triad(0) then adds nothing, so
            // it stands alone.
            var text = rubles == 0 ? "ноль" : string.Empty;
            var groups = new[] { new[] { "триллион", "триллиона", "триллионов" }, new[] { "миллиард", "миллиарда", "миллиардов" }, new[] { "миллион", "миллиона", "миллионов" }, new[] { "тысяча", "тысячи", "тысяч" } };
            // divider starts at 10^12: i=0 takes trillions and i=3 (divider 1000) takes thousands.
            // The units are handled after the loop. For 1234567: i=2 gives "один миллион", i=3
            // gives "двести тридцать четыре тысячи", and 567 follows.
            var divider = 1000000000000L;
            for (var i = 0; i < groups.Length; i++, divider /= 1000)
            {
                var group = (int)(rubles / divider % 1000);
                if (group > 0)
                {
                    // Only the thousands group (i == 3) uses feminine units, because the thousand
                    // noun is feminine: 2000 gives "две тысячи".
                    text += Triad(group, i == 3) + " " + Plural(group, groups[i]) + " ";
                }
            }
            text += Triad((int)(rubles % 1000), false);
            // Empty triads leave extra spaces (1000 gives "одна тысяча " plus an empty string);
            // Trim and Replace remove them. 2000.00 ends as "две тысячи рублей 00 копеек", since
            // Plural(2000) takes the many-form.
            text = text.Trim().Replace("  ", " ") + " " + Plural(rubles, new[] { "рубль", "рубля", "рублей" }) + " " + kopecks.ToString("00") + " " + Plural(kopecks, new[] { "копейка", "копейки", "копеек" });
            return firstCapital ? char.ToUpper(text[0]) + text.Substring(1) : text;
        }

        /// <summary>
        /// Takes a value from 0 to 999. 10–19 are single words, so they are handled separately: 215
        /// gives "двести пятнадцать". Otherwise the parts are joined and empty ones collapse: 305
        /// gives "триста пять".
        /// </summary>
        private static string Triad(int value, bool female)
        {
            var text = Hundreds[value / 100];
            var rest = value % 100;
            if (rest >= 10 && rest < 20)
            {
                return (text + " " + Teens[rest - 10]).Trim();
            }
            text += " " + Tens[rest / 10];
            text += " " + (female ? UnitsFemale : UnitsMale)[rest % 10];
            return text.Trim().Replace("  ", " ");
        }

        /// <summary>
        /// forms holds the singular, few and many forms. 11–19 always take the many-form whatever
        /// their last digit: 21 gives рубль, 22 gives рубля, 12 and 111 give рублей.
        /// </summary>
        private static string Plural(long value, string[] forms)
        {
            var rest = value % 100;
            if (rest >= 11 && rest <= 19)
            {
                return forms[2];
            }
            switch (rest % 10)
            {
                case 1:
                    return forms[0];
                case 2:
                case 3:
                case 4:
                    return forms[1];
                default:
                    return forms[2];
            }
        }
    }
}
