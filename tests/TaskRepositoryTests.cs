/*
 * Checks that both task repositories can be queried. The fake one is checked against its built-in
 * sample tasks, and the SQL one against a fresh database file built from the schema script and
 * seeded with three rows.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Xunit;

using DomainModel.Concrete;

namespace DomainModel.Tests {
    public class TaskRepositoryTests {
        [Fact]
        public void FakeRepositoryQueriesSampleTasks() {
            Assert.Equal(new[] { 1, 3 }, new FakeTaskRepository().Tasks.Where(task => task.Comment != null).Select(task => task.Number));
        }

        [Fact]
        public void SqlRepositoryQueriesDatabaseTasks() {
            string connectionString = "Data Source=" + Path.GetTempFileName() + ".sdf";
            using (DataContext context = new DataContext(connectionString)) {
                // The relative path expects the tests to run four folders below the repository
                // root.
                context.ExecuteCommand(File.ReadAllText("../../../../src/Domain/Objects.sql"));
                // Numbers 1 to 3 give texts "Task 1" to "Task 3"; the insert's value order must
                // match the Objects columns.
                for (int number = 1; number <= 3; number++)
                    context.ExecuteCommand("INSERT INTO Objects VALUES ({0}, 1, {1}, {2}, {3}, NULL)", Guid.NewGuid(), number, DateTime.Today, "Task " + number);
            }
            // Number > 1 keeps rows 2 and 3, so their texts are expected in that order.
            Assert.Equal(new[] { "Task 2", "Task 3" }, new SqlTaskRepository(connectionString).Tasks.Where(task => task.Number > 1).AsEnumerable().Select(task => task.Text));
        }
    }
}
