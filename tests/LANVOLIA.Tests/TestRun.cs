using Xunit;

// The tests share process-wide state (the updater settings variable, the settings file, the
// windows of one UI thread): they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
