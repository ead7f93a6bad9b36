// The engine stand-in runs one global scene, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
