/*
 * Encrypts each command-line argument as text and as digits, then prints each result beside what
 * the matching decrypter returns.
 */
using System;
using obteRel;

foreach (var input in args)
{
    string text = EncrypFunc.encrypter_text(input);
    string number = EncrypFunc.encrypter_Number(input);
    Console.WriteLine("input:  " + input);
    Console.WriteLine("text:   " + text + " -> " + EncrypFunc.decrypter_text(text));
    Console.WriteLine("number: " + number + " -> " + EncrypFunc.decrypter_Number(number));
}
