using Xunit;

// The entity tracking cache and DataRepository are static, and the database tests share one
// database: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
