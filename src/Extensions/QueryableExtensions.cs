/*
 * Paging and optional-include helpers that compose IQueryable operators without executing the
 * query.
 */
using Shared.API.Project;

namespace Shared.Extensions
{
    public static class QueryableExtensions
    {
        public static IQueryable<T> PaginateFromSearchRequest<T>(this IQueryable<T> query, ISearchRequest request)
        {
            return query.Paginate(request.Page, request.Size);
        }

        /// <summary>
        /// Pages are one-based: page 3 with size 10 skips 20 and takes 10. A zero or negative page
        /// or size throws.
        /// </summary>
        public static IQueryable<T> Paginate<T>(this IQueryable<T> query, int page, int size)
        {
            if (page <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(page));
            }
            
            if (size <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(size));
            }

            return query.Skip(size * (page - 1)).Take(size);
        }

        /// <summary>
        /// A null includes function leaves the query unchanged.
        /// </summary>
        public static IQueryable<T> Include<T>(this IQueryable<T> query, Func<IQueryable<T>, IQueryable<T>>? includes)
        {
            return includes == null ? query : includes(query);
        }
    }
}
