/*
 * Checks that the UFIO lock is reference-counted: each InitializeLock adds a reference, the lock
 * stays initialized until ReleaseLockRef drops the last one, and it can then be initialized again.
 */
extern alias ufio;
using Xunit;
using UFIOModule = ufio::Module1;

public class UFIOWrapTests
{
    [Fact]
    public void LockIsTornDownWhenTheLastReferenceIsReleasedAndStartsAfresh()
    {
        Assert.True(UFIOModule.InitializeLock());
        Assert.True(UFIOModule.InitializeLock());
        UFIOModule.ReleaseLockRef();
        Assert.True(UFIOModule.IsLockInitialized());

        UFIOModule.ReleaseLockRef();
        Assert.False(UFIOModule.IsLockInitialized());

        Assert.True(UFIOModule.InitializeLock());
        UFIOModule.ReleaseLockRef();
        Assert.False(UFIOModule.IsLockInitialized());
    }
}
