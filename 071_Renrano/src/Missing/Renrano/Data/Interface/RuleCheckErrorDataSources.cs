namespace Renrano.Data.Interface
{
    // The error lists of each rule check kind, as the rule check runners and panels read them
    // (counts, notice, adding section) through IRuleCheckErrorDataSource.

    public interface ISchDrcErrorDataSource : IRuleCheckErrorDataSource
    {
    }

    public interface ISchFrcErrorDataSource : IRuleCheckErrorDataSource
    {
    }

    public interface ISchSoldafenErrorDataSource : IRuleCheckErrorDataSource
    {
    }

    public interface IPcbDrcErrorDataSource : IRuleCheckErrorDataSource
    {
    }

    public interface IPcbFrcErrorDataSource : IRuleCheckErrorDataSource
    {
    }

    public interface IPcbMrcErrorDataSource : IRuleCheckErrorDataSource
    {
    }
}
