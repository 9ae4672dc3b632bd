using System;
using Microsoft.SharePoint;
using System.IO;

namespace AddFile
{
	class AddFileWithOM
	{
		[STAThread]
		static void Main(string[] args)
		{
			try
			{
				//Creanos un objeto SPSite para la Identificación del sitio y abrinos un objeto SPWeb.
				SPSite oSite = new SPSite("http://sharepoint.example:77/sites/DemoBiliotecasDocs");
				SPWeb oWeb = oSite.OpenWeb();
                //Obtenemos un objeto de tipo folder a partir de la coleccion Folders.
				SPFolder oFolder = oWeb.Folders["Nueva Bilioteca"];
				//Leemos el contenido de  un fichero de texto en un array de bytes.
				using FileStream objOFStream = new FileStream("c:\\FicheroPlano.txt", FileMode.Open);
				// The buffer is sized to the whole file, so Files.Add receives the complete file
				// contents in one array.
				byte[] fileAsBytes = new Byte[objOFStream.Length];
				objOFStream.Read(fileAsBytes, 0, (int)objOFStream.Length);

				//Añadimos el fichero a la BBDD a través de un objeto SPFolder y el metodo Files.Add.
				oFolder.Files.Add("FicheroPlano.txt", fileAsBytes);

				//Leemos el contenido de  un fichero de Word en un array de bytes.
				using FileStream wordFileStream = new FileStream("c:\\FicheroWord.doc", FileMode.Open);
				byte[] wordAsBytes = new Byte[wordFileStream.Length];
				wordFileStream.Read(wordAsBytes, 0, (int)wordFileStream.Length);
				//Añadimos el fichero a la BBDD a través de un objeto SPFolder y el metodo Files.Add.
				oFolder.Files.Add("FicheroWord.doc", wordAsBytes);

				// The using declarations also close the streams when a step throws. The SPWeb is closed
				// before its parent SPSite.
				objOFStream.Close();
				wordFileStream.Close();
				oWeb.Close();
				oSite.Close();
                // This keeps the console window open until Enter is pressed. It is reached only
                // when no step has thrown.
                Console.ReadLine();
			}
			catch (Exception e)
			{
				// Only the message is shown, and the program then ends without waiting.
				Console.WriteLine(e.Message);
			}
		}
	}
}
