using Xunit;

// The tests drive Windows Forms controls, which Mono's X11 driver does not allow from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
