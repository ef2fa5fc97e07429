using Xunit;

// The tests share one database and one registry key, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
