/*
 * Computes and checks account numbers in IBAN form for the ES country code. GetIBAN appends "ES00"
 * to a 20-character number, turns letters into two-digit numbers through ToNumber, and derives two
 * check digits as 98 minus the remainder mod 97. IsCuentaValida takes a 24-character string and
 * recomputes two inner mod-11 check digits and the prefix through GetIBAN. It accepts the string
 * only when both match what the string carries.
 */
using System;

namespace fentaNix
{
    class TIBANManager
    {
        /// <summary>
        /// Returns "" unless numero has exactly 20 characters. A null numero throws at the length
        /// test.
        /// </summary>
        public string GetIBAN(string numero)
        {
            string r = "";
            if (numero.Length == 20)
            {
                // With the prefix moved to the end, ToNumber turns E into 14 and S into 28, so the
                // figure ends in 142800. A 20-digit number therefore gives 26 digits, which
                // decimal can hold and a long could not. Any character that is neither a letter
                // nor a digit makes Convert.ToDecimal throw FormatException.
                string s1 = numero + "ES00";
                Int32 res1 = (Int32)(Convert.ToDecimal(ToNumber(s1)) % 97);
                // The remainder is 0 to 96, so the check value is 2 to 98. The "00" format always
                // writes two digits, so a check value of 7 becomes 07.
                Int32 res2 = 98 - res1;
                r = "ES" + res2.ToString("00");
            }
            return r;
        }

        /// <summary>
        /// Characters 0-3 hold the prefix, and 4-23 the 20 characters GetIBAN expects. Characters
        /// 4-11 give the first check digit, 14-23 give the second, and 12-13 must hold both. Any
        /// length other than 24 returns false, and a null value throws.
        /// </summary>
        public bool IsCuentaValida(string value)
        {
            bool r = false;
            if (value.Length == 24)
            {
                Int64 a = 0;
                // A character that is not a number adds nothing to the sum instead of raising an
                // error.
                if (Char.IsNumber(value[4]))
                    a += Convert.ToInt64(value.Substring(4, 1)) * 4;
                if (Char.IsNumber(value[5]))
                    a += Convert.ToInt64(value.Substring(5, 1)) * 8;
                if (Char.IsNumber(value[6]))
                    a += Convert.ToInt64(value.Substring(6, 1)) * 5;
                if (Char.IsNumber(value[7]))
                    a += Convert.ToInt64(value.Substring(7, 1)) * 10;
                if (Char.IsNumber(value[8]))
                    a += Convert.ToInt64(value.Substring(8, 1)) * 9;
                if (Char.IsNumber(value[9]))
                    a += Convert.ToInt64(value.Substring(9, 1)) * 7;
                if (Char.IsNumber(value[10]))
                    a += Convert.ToInt64(value.Substring(10, 1)) * 3;
                if (Char.IsNumber(value[11]))
                    a += Convert.ToInt64(value.Substring(11, 1)) * 6;
                // Example: a weighted sum of 50 leaves 50 % 11 = 6, so the digit is 11 - 6 = 5.
                Int32 r1 = (Int32)(a % 11);
                Int32 d1 = 11 - r1;
                // A result of 10 is written as 1, and 11 as 0.
                if (d1 == 10)
                    d1 = 1;
                if (d1 == 11)
                    d1 = 0;
                a = 0;
                // The second digit uses the same scheme over ten characters, with a weight of 1
                // for the first one.
                if (Char.IsNumber(value[14]))
                    a += Convert.ToInt64(value.Substring(14, 1));
                if (Char.IsNumber(value[15]))
                    a += Convert.ToInt64(value.Substring(15, 1)) * 2;
                if (Char.IsNumber(value[16]))
                    a += Convert.ToInt64(value.Substring(16, 1)) * 4;
                if (Char.IsNumber(value[17]))
                    a += Convert.ToInt64(value.Substring(17, 1)) * 8;
                if (Char.IsNumber(value[18]))
                    a += Convert.ToInt64(value.Substring(18, 1)) * 5;
                if (Char.IsNumber(value[19]))
                    a += Convert.ToInt64(value.Substring(19, 1)) * 10;
                if (Char.IsNumber(value[20]))
                    a += Convert.ToInt64(value.Substring(20, 1)) * 9;
                if (Char.IsNumber(value[21]))
                    a += Convert.ToInt64(value.Substring(21, 1)) * 7;
                if (Char.IsNumber(value[22]))
                    a += Convert.ToInt64(value.Substring(22, 1)) * 3;
                if (Char.IsNumber(value[23]))
                    a += Convert.ToInt64(value.Substring(23, 1)) * 6;
                Int32 r2 = (Int32)(a % 11);
                Int32 d2 = 11 - r2;
                if (d2 == 10)
                    d2 = 1;
                if (d2 == 11)
                    d2 = 0;
                string s1 = d1.ToString() + d2.ToString();
                string pais = value.Substring(0, 4);
                string cc = value.Substring(4, 20);
                // Both checks must pass. The first four characters must equal the prefix GetIBAN
                // computes for the rest, and characters 12-13 must equal the two digits just
                // derived.
                r = (GetIBAN(cc) == pais) && (value.Substring(12, 2) == s1);
            }
            return r;
        }

        /// <summary>
        /// Replaces each letter of either case by its alphabet position plus 9, so A is 10 and Z is
        /// 35. Every other character, digits included, is kept as it is.
        /// </summary>
        private string ToNumber(string value)
        {
            string result = "";
            int i = 0;
            int j = value.Length;
            while (i < j)
            {
                string x = value[i].ToString().ToUpper();
                switch (x)
                {
                    case "A": x = "10"; break;
                    case "B": x = "11"; break;
                    case "C": x = "12"; break;
                    case "D": x = "13"; break;
                    case "E": x = "14"; break;
                    case "F": x = "15"; break;
                    case "G": x = "16"; break;
                    case "H": x = "17"; break;
                    case "I": x = "18"; break;
                    case "J": x = "19"; break;
                    case "K": x = "20"; break;
                    case "L": x = "21"; break;
                    case "M": x = "22"; break;
                    case "N": x = "23"; break;
                    case "O": x = "24"; break;
                    case "P": x = "25"; break;
                    case "Q": x = "26"; break;
                    case "R": x = "27"; break;
                    case "S": x = "28"; break;
                    case "T": x = "29"; break;
                    case "U": x = "30"; break;
                    case "V": x = "31"; break;
                    case "W": x = "32"; break;
                    case "X": x = "33"; break;
                    case "Y": x = "34"; break;
                    case "Z": x = "35"; break;
                }
                result += x;
                i += 1;
            }
            return result;
        }

    }
}
