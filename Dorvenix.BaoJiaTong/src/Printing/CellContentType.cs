/*
 * Kinds of content a printed cell holds: string, image, HTML.
 */
using System;

namespace Dorvenix.BaoJiaTong.Printing
{
    public enum CellContentType
    {
        String,Image,Html
    }
}
