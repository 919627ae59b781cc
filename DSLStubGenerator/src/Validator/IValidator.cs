namespace DSLStubGenerator.Validator
{
    /// <summary>
    /// The common validator type that every parser casts its constraint to. It has no members.
    /// </summary>
    public interface IValidator
    {
    }
}
