using System.Linq;
using Xunit;

using DomainModel.Concrete;

namespace DomainModel.Tests {
    public class TaskRepositoryTests {
        [Fact]
        public void FakeRepositoryQueriesSampleTasks() {
            IQueryable<int> numbers = from task in new FakeTaskRepository().Tasks
                                      where task.Comment != null
                                      select task.Number;
            Assert.Equal(new[] { 1, 3 }, numbers.ToArray());
        }
    }
}
