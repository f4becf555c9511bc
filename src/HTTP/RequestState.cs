/*
 * Three request states, Waiting, Reading and Done, numbered implicitly from 0 to 2.
 */
using UnityEngine;

namespace HTTP
{
    public enum RequestState
    {
        Waiting,
        Reading,
        Done
    }
}
