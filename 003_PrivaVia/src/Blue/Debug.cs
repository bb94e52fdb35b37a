/*
 * Appends log messages to a text file next to the running assembly, but only if that file already
 * exists, so logging stays off until someone creates it. A run of identical consecutive messages
 * is written once, and the next different message is prefixed with how many repeats were dropped.
 * All state is static and guarded by one lock, and every error is swallowed.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Diagnostics; 


namespace Blue
{
	/// <summary>
	/// Summary description for Debug.
	/// </summary>
	public class Debug
	{
		private static string lastLog="";
		private static int numRepeat=0;
		private static readonly object logLock=new object();
		
		public static void Log( string text )
		{
			lock( logLock )
			{

				try
				{
					// A repeat of the previous text only bumps the counter and writes nothing.
					if( text==lastLog )
					{
						numRepeat++;
						return;
					}
					else
					{
						if( numRepeat!=0 )
						{
							lastLog=text;
							// Example: "A" logged four times, then "B": "A" is written once, the
							// counter reaches 3, and "B" is written after a tab-indented "plus 3
							// other times." line.
							text="\tplus "+numRepeat+" other times.\r\n"+text;
							numRepeat=0;
						}
						else
						{
							lastLog=text;
							numRepeat=0;
						}
					}
					string myLoc=Assembly.GetExecutingAssembly().Location;
					myLoc=Path.GetDirectoryName(myLoc);
					string retroDebugFile = Path.Combine(myLoc,"expresshdlog.txt");
					
					// The file is never created here, so a missing file silently disables logging.
					if( File.Exists(retroDebugFile) )
					{
						FileStream stream = File.Open(retroDebugFile, FileMode.Append);
						try
						{
							UTF8Encoding encoding = new UTF8Encoding( true );                    
							byte[] info = encoding.GetBytes(text+"\r\n" );
							stream.Write(info, 0, info.Length);
						}
						finally
						{
							stream.Close();
						}
					}

				}
				catch( Exception )
				{
				}
			}
		}
	}
}
