using Xunit;

// The tests drive WinForms windows, which must not run on several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
