/*
 * Logs in with the settings' credentials, posts the stores, prints the reply.
 */
using galreTo;

TacheAGFSFD tache = new TacheAGFSFD();
System.Console.WriteLine(tache.PostStores(tache.login_check(tache.Args.User, tache.Args.MotDePasse)));
