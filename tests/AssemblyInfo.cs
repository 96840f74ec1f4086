using Xunit;

// The program keeps its state in files beside the test assembly and in one X100_DEVICE folder,
// so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
