/*
 * Checks with xUnit facts how the static JTGlobal overloads set and clear shared session state:
 * login identity, database server and password, an AD flag and a selection order. Because that
 * state is static and shared between facts, each fact sets every value it asserts rather than
 * relying on another fact's leftovers.
 */
using OBVIRA.Global;
using Xunit;

public class JTGlobalTests
{
    [Fact]
    public void LoginRecordsUser()
    {
        // Resetting first means the login values checked below come only from the next call.
        JTGlobal.JTGlobalInit();
        JTGlobal.JTGlobalInit(7, true, "Ann");
        Assert.True(JTGlobal.IsLogin);
        Assert.Equal(7, JTGlobal.curUser);
        Assert.True(JTGlobal.isSuper);
        Assert.Equal("Ann", JTGlobal.TrueName);
    }

    [Fact]
    public void ADStateIsRecorded()
    {
        JTGlobal.JTGlobalInitADState(true);
        Assert.True(JTGlobal.HasAD);
        JTGlobal.JTGlobalInitADState(false);
        Assert.False(JTGlobal.HasAD);
    }

    [Fact]
    public void ServerAndPasswordAreSet()
    {
        JTGlobal.JTGlobalInit("db1", "pw1");
        Assert.Equal("db1", JTGlobal.ServerName);
        Assert.Equal("pw1", JTGlobal.DataBasePsw);
    }

    [Fact]
    public void LogoutClearsSessionButKeepsPasswordAndAD()
    {
        JTGlobal.JTGlobalInit(7, true, "Ann");
        JTGlobal.JTGlobalInit("db1", "pw1");
        JTGlobal.JTGlobalInitADState(false);
        // Setting a selection before the reset shows that the parameterless overload clears it
        // too.
        JTGlobal.JTGlobalInit(3);
        JTGlobal.JTGlobalInit();
        Assert.False(JTGlobal.IsLogin);
        Assert.Equal(0, JTGlobal.curUser);
        Assert.False(JTGlobal.isSuper);
        Assert.Equal("", JTGlobal.TrueName);
        // The reset replaces the server set above with "LocalHost", yet the password and AD flag
        // keep their earlier values.
        Assert.Equal("LocalHost", JTGlobal.ServerName);
        Assert.False(JTGlobal.isSelect);
        Assert.Equal(0, JTGlobal.selectOrder);
        Assert.Equal("pw1", JTGlobal.DataBasePsw);
        Assert.False(JTGlobal.HasAD);
    }

    [Fact]
    public void SelectionIsSetOnlyWhilePositive()
    {
        JTGlobal.JTGlobalInit(3);
        Assert.True(JTGlobal.isSelect);
        Assert.Equal(3, JTGlobal.selectOrder);
        // A negative order, here -2, clears the selection and stores 0 instead of the number
        // passed.
        JTGlobal.JTGlobalInit(-2);
        Assert.False(JTGlobal.isSelect);
        Assert.Equal(0, JTGlobal.selectOrder);
    }
}
