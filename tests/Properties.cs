using Xunit;

// The forms and message boxes of the tests share one display and Application.OpenForms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
