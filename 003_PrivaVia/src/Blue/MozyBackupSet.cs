/*
 * Plain data holder for a backup set: selection and lock flags, a guid, and arrays of include or
 * exclude paths and typed rules, with no behaviour beyond describing a path.
 */
namespace Blue
{
	public class MozyBackupSet
	{
		public string name="Retrospect Backup Set";
		public int selected=1;
		public int excluded;
		public int lock_selection;
		public int lock_rules=1;
		public string guid;

		public MozyBackupSet.Path[] paths;
		public MozyBackupSet.Rule[] rules;

		public class Path
		{
			public string include="";
			public string exclude="";

			public override string ToString()
			{
				// Include wins whenever it is non-empty; otherwise the path reports itself as an
				// exclude.
				if(include.Length!=0)
					return "include: "+include;
				return "exclude: "+exclude;
			}
		}

		public class Rule
		{
			public bool bang;
			public MozyBackupSet.Rule.RuleTypes type;
			public string rule;

			public enum RuleTypes
			{
				Extension=0,
				Size,
				Created,
				Modified,
				FileName,
				Directory
			};
		}
	}
}
