/*
 * Reversibly scrambles strings using a random per-call key carried inside the result. The text
 * pair shifts each ANSI code by the key and appends the key as one character. The number pair
 * writes shifted codes and then the key as three-digit groups, and each decrypter reads the key
 * back from the end.
 */
using System;
using Microsoft.VisualBasic;

namespace obteRel
{
    public class EncrypFunc
    {
        // Strings.Chr and Strings.Asc need the ANSI code page (1252), which .NET 10 has only once this provider is registered.
        static EncrypFunc()
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
        }

        #region ENCRYPTION
        public static string encrypter_text(string inputText)
        {
            int rn, c;
            string outputText = "";
            string d = "";
            string s = "";
            VBMath.Randomize();
            // Rnd is in [0,1), so rounding gives 0–50 and the key falls in 10–60.
            rn = Convert.ToInt32(Math.Round(VBMath.Rnd() * 50) + 10);
            foreach (var chr in inputText)
            {
                c = Strings.Asc(chr);
                c = c + rn;
                s = Strings.Chr(c).ToString();
                outputText = outputText + s;
            }
            d = Strings.Chr(rn).ToString();
            outputText = outputText + d;
            return outputText;
        }
        public static string encrypter_Number(string inputText)
        {
            string outputText = "";
            VBMath.Randomize();
            // The key is 311–361, so with ANSI codes 0–255 each shifted value is 311–616 and
            // always takes exactly three digits, which decrypter_Number relies on.
            int rn = Convert.ToInt32(Math.Round(VBMath.Rnd() * 50) + 311);
            foreach (var number in inputText)
            {
                outputText = outputText + (Strings.Asc(number) + rn);
            }
            return outputText + rn;
        }
        #endregion
        #region DECRYPTION
        public static string decrypter_text(string inputText)
        {
            try
            {
                string outputText = "";
                int rn = Strings.Asc(Strings.Right(inputText, 1));
                int c;
                // Empty input makes Substring throw, which returns the error string below.
                foreach (var chr in inputText.Substring(0, inputText.Length - 1))
                {
                    c = Strings.Asc(chr);
                    c = c - rn;
                    outputText = outputText + (Strings.Chr(c));
                }
                return outputText;
            }
            catch (Exception)
            {
                return "Error in Decryption";
            }
        }
        public static string decrypter_Number(string inputText)
        {
            try
            {
                string outputText = "";
                string b = "";
                int rn = Convert.ToInt32(Strings.Right(inputText, 3));
                foreach (var number in inputText)
                {
                    // A group is flushed before the next digit is added, so the trailing three key
                    // digits are never decoded. For example, "A" (65) with key 320 gives "385320",
                    // where "385" yields 65 and "320" stays in b.
                    if (b.Length == 3)
                    {
                        outputText = outputText + Strings.Chr(Convert.ToInt32(b) - rn);
                        b = "";
                    }
                    b = b + number;
                }
                return outputText;
            }
            catch (Exception)
            {
                return "Error in Decryption";
            }
        }
        #endregion
    }
}
