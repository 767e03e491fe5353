using Xunit;

// The settings tests change the working folder and the remoting tests share one channel and server,
// so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
