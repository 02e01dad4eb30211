/*
 * Reads a whole file into a byte array, or writes one to a file. Each method closes the stream in
 * finally, so it is released even when opening, reading or writing throws.
 */
using System;
using System.IO;

public class JaltanixFile
{
	public static byte[] GetFileBytes(string filePath)
	{
        FileStream fs = null;
        try
        {
            fs = File.OpenRead(filePath);
            byte[] got = new byte[fs.Length];

            fs.Read(got, 0, Convert.ToInt32(fs.Length));

            return got;
        } finally {
            if (fs != null) {
                fs.Close();//finally
                fs.Dispose();
            }
        }
	}
	
	public static void SaveFileBytes(string filePath, byte[] bytes)
	{
        FileStream fs = null;
        try
        {
            // File.Create truncates an existing file, so a failed write can leave it empty or
            // partly written.
            fs = File.Create(filePath);

            fs.Write(bytes, 0, bytes.Length);
        } finally {
            if (fs != null) {
                fs.Close();//finally
                fs.Dispose();
            }
        }
	}
}
