/*
 * Builds one bucket through the three-argument constructor and another key by key, prints its
 * reads, sizes and rows, then grows and reads a PointerChain.
 */
using System;

// The result is dropped; only what the constructor prints is seen.
new Bucktist("fruits", "apple", "a1");

var veg = new Bucktist("veg");
veg.KeyAdd("k1");
veg.Push("carrot");
veg.KeyAdd("k2");
veg.Push("leek");
Console.WriteLine($"key 1: {veg.getKey(1)}, key 2: {veg.getKey(2)}, value 2: {veg.getVal(2)}, random key 1: {veg.getRandomkey(1)}");
Console.WriteLine($"{veg.sizeforkey()} keys, {veg.sizefordata()} values");
veg.Display(veg);
Console.WriteLine(veg.DisplayO(veg, 1));

var chain = new PointerChain("first");
chain.Push("second");
Console.WriteLine($"{chain.GetAt(1)} of {chain.Size()}");
