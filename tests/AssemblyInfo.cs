// The tests run one at a time: the probe's 5 s limit is wall time, which tests running beside
// it would eat into.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
