/*
 * Adds no settings of its own and only passes the name "CommentDialog" to the base.
 */
namespace Renrano.Data.Serialize.Config;

public class CommentDialogConfig : ConfigSupport
{
    public CommentDialogConfig() :
        base("CommentDialog")
    {
    }
}
