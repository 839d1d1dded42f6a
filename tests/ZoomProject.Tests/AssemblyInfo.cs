using Xunit;

// The SDK's wrapper instances and the app's PublicData are process-wide statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
