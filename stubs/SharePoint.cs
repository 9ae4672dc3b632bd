// Stand-in for SharePoint's server object model, which needs a SharePoint farm. It works on this
// machine's files: a site is the folder named by its URL's path under the current directory, a
// library is a folder in it, and Files.Add writes a file there.
using System;
using System.IO;

namespace Microsoft.SharePoint
{
	public class SPSite
	{
		string path;

		public SPSite(string url)
		{
			path = new Uri(url).AbsolutePath.Trim('/');
		}

		public SPWeb OpenWeb()
		{
			return new SPWeb { Folders = new SPFolderCollection { path = path } };
		}

		public void Close()
		{
		}
	}

	public class SPWeb
	{
		public SPFolderCollection Folders;

		public void Close()
		{
		}
	}

	public class SPFolderCollection
	{
		internal string path;

		public SPFolder this[string name]
		{
			get { return new SPFolder { Files = new SPFileCollection { path = Path.Combine(path, name) } }; }
		}
	}

	public class SPFolder
	{
		public SPFileCollection Files;
	}

	public class SPFileCollection
	{
		internal string path;

		public void Add(string name, byte[] contents)
		{
			File.WriteAllBytes(Path.Combine(path, name), contents);
		}
	}
}
