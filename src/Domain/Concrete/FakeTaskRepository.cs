/*
 * Serves a fixed in-memory set of three tasks through the repository interface. The static
 * constructor builds the set once, and every instance shares it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DomainModel.Abstract;
using DomainModel.Entities;

namespace DomainModel.Concrete {
    public class FakeTaskRepository : ITaskRepository {
        /// <summary>
        /// Static, so all instances return the same queryable, and changes made to tasks read from
        /// it are seen by later readers.
        /// </summary>
        private static IQueryable<Task> fakeTasks;

        public IQueryable<Task> Tasks {
            get { return fakeTasks; }
        }

        public FakeTaskRepository() { }

        static FakeTaskRepository() {
            // The second task has a null Comment, so code reading Comment must handle null.
            List<Task> assignments = new List<Task> { 
                new Task() { ObjectId = new Guid("{D35678D2-3897-4697-99B3-0D9B5B0042A8}"), Number = 1, ClassId = 1, CreateDate = new DateTime(2010, 10, 1), Text = @"Заявка №1", Comment = @"Комментарий тоже №1" }, 
                new Task() { ObjectId = new Guid("{710BB289-6720-4440-99A0-80F5C4BE49E8}"), Number = 2, ClassId = 1, CreateDate = new DateTime(2010, 11, 3), Text = @"Заявка №2", Comment = null }, 
                new Task() { ObjectId = new Guid("{BD4AB6EB-E0D2-4EED-A028-60EE4EE57CAE}"), Number = 3, ClassId = 1, CreateDate = new DateTime(2010, 12, 5), Text = @"Заявка №3", Comment = @"Хехе" },
            };

            // AsQueryable wraps the list so LINQ queries run in memory rather than against a
            // database.
            fakeTasks = assignments.AsQueryable();
        }
    }
}
