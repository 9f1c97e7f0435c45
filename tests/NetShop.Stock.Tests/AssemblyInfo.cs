// Forms created in parallel crash the test host now and then.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
