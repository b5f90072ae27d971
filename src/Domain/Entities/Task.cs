/*
 * Maps each task to a row of the Objects table.
 */
using System;
using System.Data.Linq.Mapping;

namespace DomainModel.Entities {
    [Table(Name = "Objects")]
    public class Task {
        /// <summary>
        /// The database generates the key, and LINQ to SQL reads it back into ObjectId after an
        /// insert.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public Guid ObjectId { get; set; }
        [Column] public int ClassId { get; set; }
        [Column] public int Number { get; set; }
        [Column] public DateTime CreateDate { get; set; }
        [Column] public string Text { get; set; }
        [Column] public string Comment { get; set; }
    }
}
