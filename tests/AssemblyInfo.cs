// The tests share one machine's ports and the first SOAP call of a process, which builds the
// serializers, counts against the 5 s probe limit: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
