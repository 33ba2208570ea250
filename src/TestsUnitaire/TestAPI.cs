/*
 * Tests that call TacheAGFSFD with the member1 credentials. One checks that login_check returns a
 * non-null token. The other passes that token to PostStores and checks for a non-null result.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using galreTo;
using System;

namespace TestsUnitaire
{
    [TestClass]
    public class TestAPI
    {
        [TestMethod]
        public void Testlogin_check()
        {
            try
            {
                TacheAGFSFD tr = new TacheAGFSFD();
                Assert.IsTrue(tr.login_check("member1", "member1Pwd")!=null);

            }
            catch (Exception ex)
            {
                // An exception becomes an assertion failure carrying the exception's full text.
                Assert.Fail(ex.ToString());
            }
        }       
        
        [TestMethod]
        public void TestStores()
        {
            try
            {
                TacheAGFSFD tr = new TacheAGFSFD();

                // The token is not checked here, so a null login result still reaches PostStores.
                string token = tr.login_check("member1", "member1Pwd");
                Assert.IsTrue(tr.PostStores(token) != null);

            }
            catch (Exception ex)
            {
                Assert.Fail(ex.ToString());
            }
        }
    }
}
