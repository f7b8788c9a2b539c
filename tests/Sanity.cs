using Xunit;
[assembly: CollectionBehavior(DisableTestParallelization = true)]
public class Sanity { [Fact] public void One() { Assert.Equal(2, 1 + 1); } }
