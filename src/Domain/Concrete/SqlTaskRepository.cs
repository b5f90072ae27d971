/*
 * Reads tasks from a database via LINQ to SQL.
 */
using System.Data.Linq;
using System.Linq;

using DomainModel.Abstract;
using DomainModel.Entities;

namespace DomainModel.Concrete {
    public class SqlTaskRepository : ITaskRepository {
        private Table<Task> tasksTable;

        public SqlTaskRepository(string connectionString) {
            tasksTable = new DataContext(connectionString).GetTable<Task>();
        }
        
        public IQueryable<Task> Tasks {
            // Queries built on this table are translated to SQL and run only when enumerated.
            get { return tasksTable; }
        }
    }
}
