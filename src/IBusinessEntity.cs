using System;

namespace Quariza.UAMS
{
    /// <summary>
    /// A business entity with its identifier.
    /// </summary>
    public interface IBusinessEntity
    {
        int Id { get; }
    }
}
