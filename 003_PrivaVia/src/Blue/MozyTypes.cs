/*
 * Nine categories with implicit values 0 through 8, in declaration order.
 */
namespace Blue
{
    public enum MozyTypes
    {
        BackupWithMozy, MyDocs, Email, Movies, Music, Photos, Spreadsheets, Word, Web
    }
}
