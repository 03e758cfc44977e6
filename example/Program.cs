using System;
using AndroidX.Navigation;

Console.WriteLine (typeof (NavGraph).FullName);
