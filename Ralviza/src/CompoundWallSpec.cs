/*
 * Keeps a shared in-memory list of compound wall specs, each a name, an integer mode and three
 * wall slots, loaded once from a CSV in the user's Personal folder when the class is first used.
 * Each spec occupies four CSV lines: name and mode, first face, middle part, second face. The
 * instance constructors and Reset copy a stored entry into an instance. addSpec and the object
 * overload of removeSpec rewrite the whole file through saveList in the same format the loader
 * reads back.
 */
using System;
using System.Collections;
using System.IO;

namespace Ralviza
{
	[Serializable()]
	public class CompoundWallSpec
	{
		/// <summary>
		/// Shared by every instance and filled only by the static constructor and the add/remove
		/// methods.
		/// </summary>
		static public ArrayList _specList;
		string _name;
		int _mode;
		/// <summary>
		/// Always three slots in loader order: face, middle (brace or mud wall), face; a slot holds
		/// null when its line matched no known label.
		/// </summary>
		public ArrayList _wallList;

		static CompoundWallSpec()
		{
			_specList=new ArrayList();
			ArrayList wallList=new ArrayList();
			string[] words;
			int i;
			int mode;
			string tString;
			string FileName=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\サンプル団体\\仕様リスト_システム\\複合耐力壁.csv";
			StreamReader sr=new StreamReader(FileName);
			mode=0;
			// Skips the header line, which saveList writes first.
			sr.ReadLine();
			tString=sr.ReadLine();			
			while (tString!=null)
			{
				words=MudWallSpec.splitCsv(tString);
				mode=int.Parse(words[1]);
				string specName=words[0];
				// Each spec needs three more lines after its name line; for example "name,2,"
				// followed by face, middle and "NoWall" lines loads as [face, middle, null].
				tString=sr.ReadLine();
				words=MudWallSpec.splitCsv(tString);
				switch (words[0])
				{case "外壁":
					WallOutSpec os=new WallOutSpec(words[1]);
					wallList.Add(os);
					break;
				case "内壁":
					// An inner face is taken only from an entry whose name matches and whose mode
					// is "一般精密"; with none, the slot is kept with null.
					for (i=0; i<WallInSpec._specList.Count; i++)
						{
						WallInSpec ws=new WallInSpec(i);
						if (ws.Name.Equals(words[1])==true && ws._mode.Equals("一般精密"))
						{
							wallList.Add(ws);
							break;
						}
					}
					if (i==WallInSpec._specList.Count)
						wallList.Add(null);
					break;
				default:
					wallList.Add(null);
					break;
				}

				tString=sr.ReadLine();
				words=MudWallSpec.splitCsv(tString);
				// The middle slot accepts only "筋かい" or "土塗り壁"; face labels here fall to null.
				switch(words[0])
				{case "筋かい":
					BraceSpec bs=new BraceSpec(words[1]);
					wallList.Add(bs);
					break;
				case "土塗り壁":
					MudWallSpec ms=new MudWallSpec(words[1]);
					wallList.Add(ms);
					break;
				default:
					wallList.Add(null);
					break;
				}

				tString=sr.ReadLine();
				words=MudWallSpec.splitCsv(tString);
				switch (words[0])
				{case "外壁":
					WallOutSpec os=new WallOutSpec(words[1]);
					wallList.Add(os);
					break;
				case "内壁":
					for (i=0; i<WallInSpec._specList.Count; i++)
					{
						WallInSpec ws=new WallInSpec(i);
						if (ws.Name.Equals(words[1])==true && ws._mode.Equals("一般精密"))
						{
							wallList.Add(ws);
							break;
						}
					}
					if (i==WallInSpec._specList.Count)
						wallList.Add(null);
					break;
				default:
					wallList.Add(null);
					break;
				}

				CompoundWallSpec s=new CompoundWallSpec(specName, mode, wallList);
				_specList.Add(s);
				// The accumulator must be replaced, because it is reused across loop passes;
				// without this the next spec's slots 0 to 2 would be the previous spec's.
				wallList=new ArrayList();
				tString=sr.ReadLine();
			}
			sr.Close();
		}
		static public void saveList()
		{
			int i;
			string FileName=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\サンプル団体\\仕様リスト_システム\\複合耐力壁.csv";
			StreamWriter sw=new StreamWriter(FileName);
			sw.WriteLine("複合耐力壁_システム");
			for (i=0; i<_specList.Count; i++)
			{
				CompoundWallSpec s=(CompoundWallSpec)_specList[i];
				// Each line ends with a trailing comma, so the loader's words[1] is the name.
				sw.Write(MudWallSpec.csvField(s.Name)+","+s._mode+",\r\n");
				if (s._wallList[0] is WallOutSpec)
				{
					sw.Write("外壁,");
					sw.Write(MudWallSpec.csvField(((WallOutSpec)s._wallList[0]).Name)+",\r\n");
				}
				else if (s._wallList[0] is WallInSpec)
				{
					sw.Write("内壁,");
					sw.Write(MudWallSpec.csvField(((WallInSpec)s._wallList[0]).Name)+",\r\n");
				}
				else
				{
					// "NoWall" matches no label in the loader, so the slot reads back as null.
					sw.Write("NoWall\r\n");
				}
				if (s._wallList[1] is BraceSpec)
				{
					sw.Write("筋かい,");
					sw.Write(MudWallSpec.csvField(((BraceSpec)s._wallList[1]).Name)+",\r\n");
				}
				else if (s._wallList[1] is MudWallSpec)
				{
					sw.Write("土塗り壁,");
					sw.Write(MudWallSpec.csvField(((MudWallSpec)s._wallList[1]).Name)+",\r\n");
				}
				else
				{
					sw.Write("NoWall\r\n");
				}
				if (s._wallList[2] is WallOutSpec)
				{
					sw.Write("外壁,");
					sw.Write(MudWallSpec.csvField(((WallOutSpec)s._wallList[2]).Name)+",\r\n");
				}
				else if (s._wallList[2] is WallInSpec)
				{
					sw.Write("内壁,");
					sw.Write(MudWallSpec.csvField(((WallInSpec)s._wallList[2]).Name)+",\r\n");
				}
				else
				{
					sw.Write("NoWall\r\n");
				}
			}
			sw.Close();
		}
		public CompoundWallSpec(string n, int mode, ArrayList wallList)
		{
			this._name=n;
			this._mode=mode;
			// Copies the list so later changes to the caller's list do not reach this spec.
			this._wallList=new ArrayList(wallList);
		}

		public CompoundWallSpec(int n)
		{
			// An index past the end falls back to entry 0; with an empty list the fields keep
			// their defaults.
			if (n>=_specList.Count)
			{
				n=0;
			}
			if (ListNumber>0)
			{
				CompoundWallSpec s=(CompoundWallSpec)_specList[n];
				this._name=s.Name;
				this._mode=s.Mode;
				this._wallList=new ArrayList(s._wallList);
			}
		}
		/// <summary>
		/// Takes the entry matching both name and mode, or entry 0 if none matches.
		/// </summary>
		public CompoundWallSpec(string n, int mode)
		{
			bool flag=false;
			for (int i=0; i<_specList.Count; i++)
			{
				CompoundWallSpec s=(CompoundWallSpec)_specList[i];
				if (n==s.Name && mode==s.Mode)
				{
					this._name=s.Name;
					this._mode=s.Mode;
					this._wallList=new ArrayList(s._wallList);
					flag=true;
					break;
				}
			}
			if (flag==false)
			{
				CompoundWallSpec s=(CompoundWallSpec)_specList[0];
				this._name=s.Name;
				this._mode=s.Mode;
				this._wallList=new ArrayList(s._wallList);
			}

		}

		public string Name
		{
			get {return _name;}
			set {_name=value;}

		}
		public int Mode
		{
			get {return _mode;}
			set {_mode=value;}
		}
		static public int ListNumber
		{
			get{return _specList.Count;}
		}
		public string SpecName()
		{
			string s=this._name;
			return s;
		}
		static public string SpecName(int index)
		{
			CompoundWallSpec c=(CompoundWallSpec)_specList[index];
			return c.SpecName();
		}
		static public void removeSpec(string specName)
		{
			// Removes only the first entry with this name and does not call saveList, so the file
			// keeps it until the next save.
			for (int i=0; i<_specList.Count; i++)
			{
				CompoundWallSpec s=(CompoundWallSpec)_specList[i];
				if (specName==s.Name)
				{
					_specList.Remove(s);
					break;
				}
			}
			return;
		}
		/// <summary>
		/// Looks up by name only; when the name is missing, this getter also overwrites this
		/// instance with entry 0 and returns 0.
		/// </summary>
		public int Number
		{
			get
			{
				int index=-1;
				bool flag=false;
				for (int i=0; i<_specList.Count; i++)
				{
					CompoundWallSpec s=(CompoundWallSpec)_specList[i];
					if (this._name==s.Name)
					{
						index=i;
						flag=true;
						break;
					}
				}
				if (flag==false)
				{
					CompoundWallSpec s=(CompoundWallSpec)_specList[0];
					_name=s.Name;
					_mode=s.Mode;
					_wallList=new ArrayList(s._wallList);
					index=0;
				}
				return index;
			}
		}
		public void Reset()
		{
			// Number may already have reloaded entry 0, after which this copies entry 0 again.
			CompoundWallSpec s=(CompoundWallSpec)_specList[Number];
			_name=s.Name;
			this._mode=s.Mode;
			this._wallList=new ArrayList(s._wallList);
		}
		/// <summary>
		/// Every add rewrites the whole file at once.
		/// </summary>
		static public void addSpec(CompoundWallSpec spec)
		{
			_specList.Add(spec);
			saveList();
			return;
		}
		static public void removeSpec(CompoundWallSpec spec)
		{
			_specList.Remove(spec);
			saveList();
			return;
		}
		/// <summary>
		/// Only names are compared; mode and wall slots are ignored.
		/// </summary>
		public bool match(CompoundWallSpec another)
		{
			bool flag=true;
			if (_name!=another.Name)
			{
				flag=false;
			}
			return flag;
		}
	}
}
