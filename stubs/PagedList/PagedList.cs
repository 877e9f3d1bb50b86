// Stand-in for the PagedList package, which is not served here: one page of a query, with the
// page facts that callers read. Pages are counted from 1.
using System;
using System.Collections.Generic;
using System.Linq;

namespace PagedList
{
    public interface IPagedList<out T> : IEnumerable<T>
    {
        int PageNumber { get; }
        int PageSize { get; }
        int TotalItemCount { get; }
        int PageCount { get; }
    }

    public class PagedList<T> : List<T>, IPagedList<T>
    {
        /// <summary>
        /// Counts the whole query, then takes one page of it with Skip/Take; the query must be
        /// ordered.
        /// </summary>
        public PagedList(IQueryable<T> superset, int pageNumber, int pageSize)
        {
            if (pageNumber < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(pageNumber), "Pages start at 1.");
            }
            if (pageSize < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(pageSize), "A page holds at least 1 item.");
            }
            this.PageNumber = pageNumber;
            this.PageSize = pageSize;
            this.TotalItemCount = superset.Count();
            this.PageCount = (this.TotalItemCount + pageSize - 1) / pageSize;
            this.AddRange(superset.Skip((pageNumber - 1) * pageSize).Take(pageSize));
        }

        public int PageNumber { get; private set; }
        public int PageSize { get; private set; }
        public int TotalItemCount { get; private set; }
        public int PageCount { get; private set; }
    }

    public static class PagedListExtensions
    {
        public static IPagedList<T> ToPagedList<T>(this IQueryable<T> superset, int pageNumber, int pageSize)
        {
            return new PagedList<T>(superset, pageNumber, pageSize);
        }
    }
}
