using Xunit;

// The screens are WinForms windows on one X display: tests that open them must not run at the
// same time as each other, so the test classes run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
