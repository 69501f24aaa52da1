using Xunit;

// The program's forms, the shortcut engine and the server connection are process-wide, as in
// the program itself, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
