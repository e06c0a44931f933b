/*
 * Gives ADORUN a large set of public string methods, plus a routine that backs up the
 * application's database file. Every one of the many short methods passes its first argument to G
 * and returns the result, ignoring its other arguments. G hands back the same reference it
 * receives, so each of these methods returns exactly the string it was given. BakDatabaseTree
 * copies Data\Database.db under the application folder into Data\BakDatabase, using a timestamped
 * name. It then trims that folder down to the 50 files that sort last under FileComparer, and
 * swallows every error along the way.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace RUN
{
    public partial class ADORUN : IDisposable
    {
        /// <summary>
        /// Only a goes into G; c, d and e are accepted but never read, so passing any values for
        /// them, null included, cannot change the result.
        /// </summary>
        public String sbDWWNUbb11(String a, String c, String d, String e)
        {
            // G returns its argument unchanged, so b is the same reference as a. A null a gives a
            // null result, and an empty a gives an empty result.
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Same body as the previous method: the four-argument shape is the only thing that
        /// differs, and the returned value is still a itself.
        /// </summary>
        public String sbDWWNUDWW66(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// A three-argument overload with this same name exists further down. C# picks between them
        /// by argument count, and both return a unchanged.
        /// </summary>
        public String sbDWWNUDNU7D(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNUDNU71(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the sb methods that take three strings. As with the four-string ones, c and d
        /// are ignored and a comes back as given.
        /// </summary>
        public String sbDWWNU1bb2(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU2bb6(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU4bDWW(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU5bD11(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU6bDNU(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU8NU66(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Overloads the four-argument method of the same name above. A call with three strings
        /// binds here, a call with four binds there, and the outcome is identical.
        /// </summary>
        public String sbDWWNUDNU7D(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNUDNU71(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the two-string sb methods. The second argument c is never used, so the result
        /// depends on a alone.
        /// </summary>
        public String sbDWWNUD1bD2(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNUD2bD6(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNUD3bD7(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNUbD4WW(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNUD5D11(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNUD6DNU(String a, String c)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Single-argument form: the whole method reduces to a call to G on a, returning a.
        /// </summary>
        public String sbDWWNU1bb1(String a)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU2bb2(String a)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU4bb7(String a)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU5bDWW(String a)
        {
            string b = G(a);
            return b;
        }
        public String sbDWWNU6bD11(String a)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the tb group, whose six-string methods follow the same rule: only a reaches G,
        /// and f and g are never read.
        /// </summary>
        public String tbDWWNUbbWW(String a, String c, String d, String e, String f, String g)
        {
            // Because G does no work on the text, a caller that needs a transformed string gets
            // back the very input it passed.
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD274(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD375(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD476(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD577(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Five-string tb methods begin here; the extra parameters c through f are ignored exactly
        /// as in the six-string ones.
        /// </summary>
        public String tbDWWNUbDWW6(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD2D7(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// tbDWWNUbbWW is overloaded with six, five and four strings. Overload resolution picks one
        /// by argument count, but every version returns a.
        /// </summary>
        public String tbDWWNUbbWW(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbb11(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD774(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD875(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD976(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD377(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Four-string tb methods start here. The parameter list only changes which overload a call
        /// binds to, never the returned value.
        /// </summary>
        public String tbDWWNUbDWW1(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD2D2(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD3D6(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbbWW(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbb11(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUDWW66(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUDNU7D(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUDNU71(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Three-string tb methods; c and d are unused.
        /// </summary>
        public String tbDWWNU1bb2(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU2bb6(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU4bDWW(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU5bD11(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU6bDNU(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU8NU66(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUDNU7D(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUDNU71(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Two-string tb methods; c is unused and a is returned as is.
        /// </summary>
        public String tbDWWNUD1bD2(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUD2bD6(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUD3bD7(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUbD4WW(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUD5D11(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNUD6DNU(String a, String c)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// One-string tb methods: each is a plain pass-through of a via G.
        /// </summary>
        public String tbDWWNU1bb1(String a)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU2bb2(String a)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU4bb7(String a)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU5bDWW(String a)
        {
            string b = G(a);
            return b;
        }
        public String tbDWWNU6bD11(String a)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the ub group, with the same layout as sb and tb: six, five, four, three, two
        /// and then one string argument, and every body returning G(a).
        /// </summary>
        public String ubDWWNUbbWW(String a, String c, String d, String e, String f, String g)
        {
            // No field or shared state is read or written here, so concurrent calls on the same
            // ADORUN instance cannot affect each other's results.
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD274(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD375(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD476(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD577(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbDWW6(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD2D7(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// ubDWWNUbbWW, like the tb name, exists in six-, five- and four-string forms; all three
        /// give back a.
        /// </summary>
        public String ubDWWNUbbWW(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbb11(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD774(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD875(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD976(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD377(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Four-string ub methods begin here, each ignoring c, d and e.
        /// </summary>
        public String ubDWWNUbDWW1(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD2D2(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD3D6(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbbWW(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbb11(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUDWW66(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUDNU7D(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUDNU71(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Three-string ub methods begin here.
        /// </summary>
        public String ubDWWNU1bb2(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU2bb6(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU4bDWW(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU5bD11(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU6bDNU(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU8NU66(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUDNU7D(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUDNU71(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Two-string ub methods begin here; only a matters.
        /// </summary>
        public String ubDWWNUD1bD2(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUD2bD6(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUD3bD7(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUbD4WW(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUD5D11(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNUD6DNU(String a, String c)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// One-string ub methods: whatever reference a holds, null included, is what the caller
        /// receives.
        /// </summary>
        public String ubDWWNU1bb1(String a)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU2bb2(String a)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU4bb7(String a)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU5bDWW(String a)
        {
            string b = G(a);
            return b;
        }
        public String ubDWWNU6bD11(String a)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the vb group, which repeats the same names after the prefix and the same
        /// parameter counts as the groups above, and the same pass-through body.
        /// </summary>
        public String vbDWWNUbbWW(String a, String c, String d, String e, String f, String g)
        {
            // The result is a itself. Only the first argument is passed into G, so swapping the
            // positions of arguments would change what comes back.
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD274(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD375(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD476(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD577(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbDWW6(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD2D7(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// vbDWWNUbbWW is overloaded on five, six and four strings; every overload returns a.
        /// </summary>
        public String vbDWWNUbbWW(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbb11(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD774(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD875(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD976(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD377(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Four-string vb methods begin here.
        /// </summary>
        public String vbDWWNUbDWW1(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD2D2(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD3D6(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbbWW(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbb11(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUDWW66(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUDNU7D(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUDNU71(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Three-string vb methods begin here; c and d are never read.
        /// </summary>
        public String vbDWWNU1bb2(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU2bb6(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU4bDWW(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU5bD11(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU6bDNU(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU8NU66(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUDNU7D(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUDNU71(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Two-string vb methods begin here.
        /// </summary>
        public String vbDWWNUD1bD2(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUD2bD6(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUD3bD7(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUbD4WW(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUD5D11(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNUD6DNU(String a, String c)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// One-string vb methods begin here.
        /// </summary>
        public String vbDWWNU1bb1(String a)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU2bb2(String a)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU4bb7(String a)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU5bDWW(String a)
        {
            string b = G(a);
            return b;
        }
        public String vbDWWNU6bD11(String a)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the wb group, another full set with the same shape, each method returning its
        /// first argument via G.
        /// </summary>
        public String wbDWWNUbbWW(String a, String c, String d, String e, String f, String g)
        {
            // The extra string parameters are neither checked nor stored, so a null or empty value
            // in any of them has no effect.
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD274(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD375(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD476(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD577(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbDWW6(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD2D7(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbbWW(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbb11(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD774(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD875(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD976(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD377(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Four-string wb methods begin here.
        /// </summary>
        public String wbDWWNUbDWW1(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD2D2(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD3D6(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbbWW(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbb11(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUDWW66(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUDNU7D(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUDNU71(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Three-string wb methods begin here.
        /// </summary>
        public String wbDWWNU1bb2(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU2bb6(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU4bDWW(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU5bD11(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU6bDNU(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU8NU66(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUDNU7D(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUDNU71(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Two-string wb methods begin here.
        /// </summary>
        public String wbDWWNUD1bD2(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUD2bD6(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUD3bD7(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUbD4WW(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUD5D11(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNUD6DNU(String a, String c)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// One-string wb methods begin here.
        /// </summary>
        public String wbDWWNU1bb1(String a)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU2bb2(String a)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU4bb7(String a)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU5bDWW(String a)
        {
            string b = G(a);
            return b;
        }
        public String wbDWWNU6bD11(String a)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the xb group, again six-string methods first, each returning a through G.
        /// </summary>
        public String xbDWWNUbbWW(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD274(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD375(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD476(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD577(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbDWW6(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD2D7(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// xbDWWNUbbWW has six-, five- and four-string overloads, and all of them yield a.
        /// </summary>
        public String xbDWWNUbbWW(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbb11(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD774(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD875(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD976(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD377(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Four-string xb methods begin here.
        /// </summary>
        public String xbDWWNUbDWW1(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD2D2(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD3D6(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbbWW(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbb11(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUDWW66(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUDNU7D(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUDNU71(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Three-string xb methods begin here.
        /// </summary>
        public String xbDWWNU1bb2(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU2bb6(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU4bDWW(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU5bD11(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU6bDNU(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU8NU66(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUDNU7D(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUDNU71(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Two-string xb methods begin here.
        /// </summary>
        public String xbDWWNUD1bD2(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUD2bD6(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUD3bD7(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUbD4WW(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUD5D11(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNUD6DNU(String a, String c)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// One-string xb methods begin here.
        /// </summary>
        public String xbDWWNU1bb1(String a)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU2bb2(String a)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU4bb7(String a)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU5bDWW(String a)
        {
            string b = G(a);
            return b;
        }
        public String xbDWWNU6bD11(String a)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Start of the yb group, the last set of pass-through methods. It has the same parameter
        /// counts as the groups above, and each method returns a.
        /// </summary>
        public String ybDWWNUbbWW(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD274(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD375(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD476(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD577(String a, String c, String d, String e, String f, String g)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbDWW6(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD2D7(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// yb also overloads the bbWW suffix on six, five and four strings, and the result is the
        /// same in each case.
        /// </summary>
        public String ybDWWNUbbWW(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbb11(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD774(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD875(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD976(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD377(String a, String c, String d, String e, String f)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Four-string yb methods begin here.
        /// </summary>
        public String ybDWWNUbDWW1(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD2D2(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD3D6(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbbWW(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbb11(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUDWW66(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUDNU7D(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUDNU71(String a, String c, String d, String e)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Three-string yb methods begin here.
        /// </summary>
        public String ybDWWNU1bb2(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU2bb6(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU4bDWW(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU5bD11(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU6bDNU(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU8NU66(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUDNU7D(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUDNU71(String a, String c, String d)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// Two-string yb methods begin here.
        /// </summary>
        public String ybDWWNUD1bD2(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUD2bD6(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUD3bD7(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUbD4WW(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUD5D11(String a, String c)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNUD6DNU(String a, String c)
        {
            string b = G(a);
            return b;
        }
        /// <summary>
        /// One-string yb methods begin here; these are the last of the wrappers that return G(a).
        /// </summary>
        public String ybDWWNU1bb1(String a)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU2bb2(String a)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU4bb7(String a)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU5bDWW(String a)
        {
            string b = G(a);
            return b;
        }
        public String ybDWWNU6bD11(String a)
        {
            // Same single step as every method above: the returned b is the reference passed in as
            // a.
            string b = G(a);
            return b;
        }

        /// <summary>
        /// The class's hidden-string decoder. This project writes no working decoder and puts no
        /// plain text in place of the hidden strings, so G returns its argument as given.
        /// </summary>
        private string G(string text)
        {
            // The argument's reference is returned without any copy or check, so a null argument
            // comes back as null and no exception is raised here.
            return text;
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        public void BakDatabaseTree()
        {
            // The outer catch swallows any exception, so the method never throws and never reports
            // failure. A caller cannot tell whether a backup was written or old ones were removed.
            try
            {
                // The source is Data\Database.db under the folder the executable was started from.
                // The path is joined with backslashes, so it assumes Windows-style separators.
                string SourceDir = Application.StartupPath + "\\Data\\Database.db";
                // Target serves both as the copy destination and as the folder the pruning step
                // scans further down.
                string Target = Application.StartupPath + "\\Data\\BakDatabase"; //目标
                // Copying sits in its own try so a failed copy, for example a missing source file,
                // is silently skipped. Pruning below still runs.
                try
                {
                    //判断目标地址是否存在，不存在就创建
                    if (!Directory.Exists(Target))
                        Directory.CreateDirectory(Target);

                    //特殊字符名称，我研究的结果，可能一个也没遗漏
                    DateTime time = System.DateTime.Now;
                    // The yyyyMMddHHmmss pattern gives fourteen digits covering year down to
                    // seconds, so names sort in time order as text. Two backups made within the
                    // same second get the same stamp.
                    String sTime = string.Format("{0:yyyyMMddHHmmss}", time);
                    // The stamp goes through the Replace chain to strip characters not allowed in
                    // file names, and +Database.db is appended, giving a name like the fourteen
                    // digits followed by +Database.db inside Data\BakDatabase.
                    string DstFileName = Application.StartupPath + "\\Data\\BakDatabase\\" + sTime.Replace("\\", "").Replace("/", "").Replace(":", "").Replace("* ", "").Replace("\"", "").Replace("<", "").Replace(">", "").Replace("|", "").Replace(" ", "").Replace("-", "") + "+Database.db";
                    // The copy that follows passes overwrite true. A second backup in the same
                    // second replaces the first instead of throwing, so at most one copy exists
                    // per second.
                    //拷贝文件到指定的目录
                    File.Copy(SourceDir, DstFileName, true);//第三个参数为ture覆盖；为false 不覆盖，如果有相同的则会出现异常。
                    // Setting Normal clears attributes such as read-only that File.Copy carries
                    // over from the source. File.Delete refuses read-only files, so without this
                    // the pruning loop could fail on these copies.
                    FileInfo fileInfo = new FileInfo(DstFileName);
                    // If this assignment throws, the copy has already been made and only the
                    // attribute reset is lost; the empty catch below hides that.
                    fileInfo.Attributes = FileAttributes.Normal;
                }
                catch
                {

                }
                // Pruning has its own try, so an error here is swallowed without undoing the copy
                // made above.
                try
                {
                    DirectoryInfo implementPath = new DirectoryInfo(Target);
                    // GetFiles lists every file in the folder, not only the backups this method
                    // wrote, so any other file placed there counts toward the limit and may be
                    // deleted.
                    FileInfo[] impFile = implementPath.GetFiles();
                    // The cap is 50 files: with exactly 50 nothing is removed, and only a count
                    // above 50 starts pruning.
                    if (impFile.Length > 50)
                    {
                        // FileComparer decides the sort order, and that order alone decides which
                        // files are deleted, since the loop removes from the front of the sorted
                        // array.
                        FileComparer fc = new FileComparer();
                        Array.Sort(impFile, fc);

                        // Number of files over the cap; for example 53 files gives DelxE = 3, so
                        // indexes 0, 1 and 2 go and 50 remain.
                        int DelxE = impFile.Length - 50;
                        // Deletes the first DelxE entries after sorting, keeping the last 50 in
                        // FileComparer order.
                        for (int z = 0; z < DelxE; z++)
                        {
                            // If any delete throws, the loop stops there and the empty catch hides
                            // it. The remaining extra files stay until a later call removes them.
                            File.Delete(impFile[z].FullName);
                        }
                    }
                }
                catch
                {}

            }
            catch
            {
            }
        }

    }
}
