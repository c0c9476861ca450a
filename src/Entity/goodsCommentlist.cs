/*
 * Builds the comment array for one goods item from a table. goodsid comes from the first row's
 * goods_id, and later rows are not compared with it. For an empty table goodsid stays 0 and item
 * stays null. dt must not be null, since Rows is read without a check.
 */
using System;
using System.Data;

namespace OKPlatform.Domain.Entity
{
    public class goodsCommentlist
    {
        public goodsCommentlist(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                goodsid = Convert.ToInt32(dt.Rows[0]["goods_id"]);
                item = new goodsComment[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    item[i] = new goodsComment(dt.Rows[i]);
                }
            }
        }

        public goodsCommentlist()
        {
        }

        public int goodsid { get; set; }
        public goodsComment[] item { get; set; }
    }
}
