/*
 * Exposes tasks as an IQueryable that callers can further filter with LINQ.
 */
using System.Linq;
using DomainModel.Entities;

namespace DomainModel.Abstract {
    public interface ITaskRepository {
        IQueryable<Task> Tasks { get; }
    }
}
