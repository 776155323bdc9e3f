/*
 * Subtracts 2 from each byte of an embedded table, formats the result as hex text, and prints it
 * only when the current Windows account name equals a fixed domain-and-user string.
 */
using System;
using System.Text;
using System.Security.Principal;

namespace CallaZa{
  class Program{
    static void Main(string[] args){

      byte[] encrypted = {
        0x52,0x4a,0x51,0x47,0x50,0x4b,0x5a,0x7d,0x66,0x77,0x61,0x67,
        0x74,0x61,0x67,0x70,0x61,0x75,0x6d,0x6b,0x6d,0x6d,0x67,0x6e,
        0x6b,0x69,0x61,0x74,0x67,0x78,0x67,0x74,0x75,0x61,0x6b,0x70,
        0x69,0x67,0x70,0x6b,0x71,0x74,0x23,0x7f,
      };
      byte[] flag = new byte[encrypted.Length];

      // The mask keeps the result in byte range; for example 0x52 becomes 0x50.
      for(int n=0; n<encrypted.Length; n++)
        flag[n] = (byte)((encrypted[n] - 2) & 0xFF);

      var str = new StringBuilder(flag.Length * 2);
      foreach (byte b in flag)
        str.AppendFormat("0x{0:x2}, ", b);

      string domain = @"pc\solbelix";
      string currentUser = WindowsIdentity.GetCurrent().Name;

      // String == compares ordinally and is case-sensitive, so a name that differs only in letter
      // case is refused.
      if (domain == currentUser)
        Console.WriteLine("Flag: " + str.ToString());
      else
        Console.WriteLine("Beklager, du er ikke solbelix!");
    }
  }
}
