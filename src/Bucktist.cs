/*
 * Records a name with a key and a value as a recursive linked structure and prints it to standard
 * output. Each Bucktist node holds one object in t and up to three links: BUCKETS chains values,
 * BUCKETS1 starts a key chain, and BUCKETS2 starts a chain of random Long tags mixed with
 * snapshots of the other links. The three-argument constructor drives the flow: KeyAdd, Push,
 * RandomAdd, then Display, which reads entries back by index. PointerChain is a separate
 * single-link list with tail append, indexed lookup and size.
 */
using java.util;
using java.lang;

public class Bucktist : java.lang.Object
{
    LinkedList data = new LinkedList();
    public Bucktist BUCKETS, BUCKETS1, BUCKETS2;
    object datum = null;
    Random rand = new Random();
    public object t;

    public Bucktist(object obj)//constructor for the data node
    {

        this.t = obj;//initializing the data node

    }

    /// <summary>
    /// RandomAdd runs before the key is linked, so on the first call the snapshot pushed onto
    /// BUCKETS2 holds a still-null BUCKETS1 and BUCKETS; later keys go to the tail of BUCKETS1's
    /// own BUCKETS chain.
    /// </summary>
    public virtual void KeyAdd(object obj)

    {

        RandomAdd();

        if (BUCKETS1 != null)
        {
           BUCKETS1.Push(obj);
           return;
        }

        BUCKETS1 = new Bucktist(obj);



    }



    public virtual void Push(object obj)
    {

            if (BUCKETS != null)
            {
                BUCKETS.Push(obj);
                return;
            }
          BUCKETS = new Bucktist(obj);
    }

    /// <summary>
    /// Each call adds four nodes to the BUCKETS2 chain in this fixed order, the stride getRandomkey
    /// relies on; only the call that creates BUCKETS2 prints it.
    /// </summary>
    public virtual void RandomAdd()
    {

            if (BUCKETS2 != null)
            {
                BUCKETS2.Push(java.lang.Long.valueOf(rand.nextLong()));
                BUCKETS2.Push(BUCKETS1);
                BUCKETS2.Push(BUCKETS);
                BUCKETS2.Push(datum);
                return;
            }

            BUCKETS2 = new Bucktist(java.lang.Long.valueOf(rand.nextLong()));
            BUCKETS2.Push(BUCKETS1);
            BUCKETS2.Push(BUCKETS);
            BUCKETS2.Push(datum);

              Display(BUCKETS2);

    }

    public virtual void Display(Bucktist b)

    {

        for (int i = 0; i != b.Randomkey();)
        {
            java.lang.System.@out.println((new java.lang.StringBuilder()).append("[").append(b.getRandomkey(i)).append("->").toString());
            java.lang.System.@out.println((new java.lang.StringBuilder()).append("").append(b.getKey(i)).append("->").toString());
            java.lang.System.@out.println((new java.lang.StringBuilder()).append(b.getVal(i)).append("]").toString());
            i++;
        }







    }

    /// <summary>
    /// Follows only BUCKETS2 links, so a node whose BUCKETS2 has no BUCKETS2 of its own counts 2;
    /// after the three-argument constructor Display therefore prints index 0 (the name) and index 1
    /// (first random key, key, value).
    /// </summary>
    public virtual int Randomkey()

    {
        if (BUCKETS2 == null)
        {
            return 1;
        }

        return BUCKETS2.Randomkey() + 1;

    }

    public virtual object getRandomkey(int i)

    {

        if (i == 0)
        {

            return t;

        }

        return BUCKETS2.getVal(4 * (i - 1));//each RandomAdd puts four nodes on BUCKETS2's chain: the random key, BUCKETS1, BUCKETS and datum


    }

    public virtual object getKey(int i)

    {

        if (i == 0)
        {

            return t;

        }

        // getKey(1) returns BUCKETS1.t, and higher indexes walk BUCKETS1's BUCKETS chain.
        return BUCKETS1.getVal(i - 1);


    }

    public virtual object getVal(int i)

    {

        if (i == 0)
        {

            return t;

        }

        return BUCKETS.getVal(i - 1);


    }

    public virtual int sizefordata()

    {

        if (BUCKETS == null)
        {
            return 1;
        }

        return BUCKETS.sizefordata() + 1;


    }

    /// <summary>
    /// Counts this node plus the nodes on BUCKETS1's value chain, e.g. 2 after one KeyAdd.
    /// </summary>
    public virtual int sizeforkey()
    {

        if (BUCKETS1 == null)
        {
            return 1;
        }

        return BUCKETS1.sizefordata() + 1;


    }


    public Bucktist()//to not envoke the implicit constructor I created another constructor 

    {

    }



    /// <summary>
    /// RandomAdd inside KeyAdd creates BUCKETS2 with a random Long and three null snapshots and
    /// prints it; after key and value are linked, the second RandomAdd appends another random Long
    /// with the now-set links.
    /// </summary>
    public Bucktist(object name, object value, object key) : this(name)


    {

        PointerChain node = new PointerChain(value);

        KeyAdd(key);
        Push(value);

        data.add(value);

        RandomAdd();
        Display(this);

        node.Push(this);

    }

    /// <summary>
    /// Prints every entry like Display, then returns entry i as random key, value, key, an order
    /// unlike the printed lines.
    /// </summary>
    public virtual string DisplayO(Bucktist b, int i)//for debugging

    {

        for (int j = 0; j != b.Randomkey();)
        {
            java.lang.System.@out.println((new java.lang.StringBuilder()).append("[").append(b.getRandomkey(j)).append("->").toString());
            java.lang.System.@out.println((new java.lang.StringBuilder()).append("").append(b.getKey(j)).append("->").toString());
            java.lang.System.@out.println((new java.lang.StringBuilder()).append(b.getVal(j)).append("]").toString());
            j++;
        }



        return (new java.lang.StringBuilder()).append("[").append(java.lang.Object.instancehelper_toString(b.getRandomkey(i))).append("->").append(java.lang.Object.instancehelper_toString(b.getVal(i))).append("->").append(java.lang.Object.instancehelper_toString(b.getKey(i))).append("]").toString();





    }



}

public class PointerChain : java.lang.Object

{

    public PointerChain Pointer;
    public object datum = null;
    public object t;

    public PointerChain(object obj)//constructor for the data node
    {

        this.t = obj;//initializing the data node

    }







    public virtual void Push(object obj)
    {

        if (Pointer != null)
        {
            Pointer.Push(obj);
            return;
        }


        Pointer = new PointerChain(obj);

    }

    /// <summary>
    /// i must be below Size(); otherwise the walk reaches a null Pointer and throws.
    /// </summary>
    public virtual object GetAt(int i)
    {

        if (i == 0)
        {

            return t;

        }

        return Pointer.GetAt(i - 1);


    }

    public virtual int Size()
    {

        if (Pointer == null)
        {
            return 1;
        }

        return Pointer.Size() + 1;


    }


    public PointerChain()//to not envoke the implicit constructor I created another constructor 

    {

    }
}
