/*
 * Exercises the query helpers on the numbers 1 to 50: 1-based paging with argument checks,
 * optional include callbacks and joined predicates. It then deep-clones a small linked Node graph
 * through JSON, including a cycle and null sources.
 */
using System.Linq.Expressions;
using System.Text.Json;
using Shared.API.Project;
using Shared.Extensions;
using Shared.Utilities;

namespace Shared.Tests;

public class QueryTests
{
    [Fact]
    public void Queries_are_paged_included_and_combined()
    {
        var numbers = Enumerable.Range(1, 50).AsQueryable();

        // Page 3 of size 20 skips 40 items and asks for 20, but only 41 to 50 remain, so this
        // short last page holds 10 numbers. Page 2 of size 10 gives 11 to 20, which shows that
        // pages start at 1.
        Assert.Equal(Enumerable.Range(41, 10), numbers.Paginate(3, 20));
        Assert.Equal(Enumerable.Range(11, 10), numbers.PaginateFromSearchRequest(new SearchRequest { Page = 2, Size = 10 }));
        Assert.Equal("page", Assert.Throws<ArgumentOutOfRangeException>(() => numbers.Paginate(0, 10)).ParamName);
        Assert.Equal("size", Assert.Throws<ArgumentOutOfRangeException>(() => numbers.PaginateFromSearchRequest(new SearchRequest { Page = 1 })).ParamName);

        Assert.Same(numbers, numbers.Include(null));
        Assert.Equal([2, 4], numbers.Include(q => q.Where(n => n % 2 == 0)).Take(2));

        Expression<Func<string?, bool>> notNull = s => s != null;
        Expression<Func<string?, bool>> isLong = s => s!.Length > 3;
        var combined = ExpressionExtensions.CombineExpressions(notNull, isLong);
        // The null entry gets through without throwing only because the first predicate rejects it
        // before Length is read; "abc" fails the strict length check against 3.
        Assert.Equal(["long one"], new[] { null, "abc", "long one" }.AsQueryable().Where(combined));
    }

    private class Node
    {
        public string Name { get; set; } = "";
        public List<string> Tags { get; set; } = [];
        public Node? Next { get; set; }
    }

    [Fact]
    public void Objects_are_deep_cloned_through_json()
    {
        var source = new Node { Name = "a", Tags = ["x"], Next = new Node { Name = "b" } };

        var clone = source.JsonClone();
        Assert.NotSame(source.Next, clone.Next);
        Assert.Equal(("a", "x", "b"), (clone.Name, clone.Tags.Single(), clone.Next!.Name));
        Assert.Equal("a", ((JsonElement)new { A = 1 }.JsonClone<object>(o => o.PropertyNamingPolicy = JsonNamingPolicy.CamelCase)).EnumerateObject().Single().Name);
        Assert.Throws<InvalidOperationException>(() => ((Node?)null).JsonClone());

        source.Next.Next = source;
        // Pointing the second node back at the first makes a cycle; this type-taking overload
        // keeps it, so the clone's Next.Next is the clone itself.
        var cyclic = (Node)source.JsonClone(typeof(Node));
        Assert.Same(cyclic, cyclic.Next!.Next);
        Assert.Throws<InvalidOperationException>(() => ((object?)null)!.JsonClone(typeof(Node)));
    }
}
