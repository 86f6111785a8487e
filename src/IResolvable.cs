namespace Amazon.CDK
{
    /// <summary>A value that is resolved later; a caller hands in what implements it.</summary>
    public interface IResolvable
    {
    }
}
