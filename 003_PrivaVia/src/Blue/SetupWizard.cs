namespace Blue
{
	/// <summary>
	/// The setup wizard's resources: its texts for the kinds of files a backup selects by type.
	/// </summary>
	public class SetupWizard
	{
	}
}
