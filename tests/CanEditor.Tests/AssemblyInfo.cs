// Forms made on two threads at once crash the test host under Mono.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
