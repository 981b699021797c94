/*
 * Checks that both EncrypFunc encodings round-trip the whole printable ASCII range, that outputs
 * have the expected shape and length, and that decrypters return an error string on unreadable
 * input.
 */
using System.Linq;
using obteRel;
using Xunit;

public class EncrypFuncTests
{
    const string Printable = " !\"#$%&'()*+,-./0123456789:;<=>?@ABCDEFGHIJKLMNOPQRSTUVWXYZ[\\]^_`abcdefghijklmnopqrstuvwxyz{|}~";

    [Fact]
    public void Text_round_trips_under_any_key()
    {
        for (int i = 0; i < 200; i++)
        {
            string encrypted = EncrypFunc.encrypter_text(Printable);
            // The test expects exactly one character more than the input, so 95 printable
            // characters give 96.
            Assert.Equal(Printable.Length + 1, encrypted.Length);
            Assert.NotEqual(Printable, encrypted.Substring(0, Printable.Length));
            Assert.Equal(Printable, EncrypFunc.decrypter_text(encrypted));
        }
    }

    [Fact]
    public void Number_round_trips_as_three_digits_a_character()
    {
        for (int i = 0; i < 200; i++)
        {
            string encrypted = EncrypFunc.encrypter_Number(Printable);
            Assert.True(encrypted.All(char.IsDigit));
            // Three digits per character plus three more, so 95 characters give 288 digits.
            Assert.Equal(3 * Printable.Length + 3, encrypted.Length);
            Assert.Equal(Printable, EncrypFunc.decrypter_Number(encrypted));
        }
    }

    [Fact]
    public void Decrypters_answer_an_error_for_unreadable_input()
    {
        Assert.Equal("Error in Decryption", EncrypFunc.decrypter_text(""));
        Assert.Equal("Error in Decryption", EncrypFunc.decrypter_Number(""));
        // A non-digit character must yield the error string rather than an exception.
        Assert.Equal("Error in Decryption", EncrypFunc.decrypter_Number("388417x24311"));
    }
}
