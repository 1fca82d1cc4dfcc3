/*
 * Mutable value type holding three int indices, for item, row and level, each with a plain getter
 * and setter and no range check. As a struct, it is copied on assignment, so changing a property
 * on a copy leaves the original untouched.
 */
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbItemLocator")]
  public struct ItemLocator
  {
        private int m_ItemIndex;

        private int m_RowIndex;

        private int m_LevelIndex;

        /// <summary>
        /// Takes the three indices in order: new ItemLocator(2, 1, 0) sets ItemIndex 2, RowIndex 1
        /// and LevelIndex 0. default(ItemLocator) has all three at zero, and negative values are
        /// accepted.
        /// </summary>
        public ItemLocator(int itemIndex, int rowIndex, int levelIndex)
        {
            m_ItemIndex = itemIndex;
            m_RowIndex = rowIndex;
            m_LevelIndex = levelIndex;
        }

        public int ItemIndex
        {
            get
            {
                return m_ItemIndex;
            }
            set
            {
                m_ItemIndex = value;
            }
        }

        public int RowIndex
        {
            get
            {
                return m_RowIndex;
            }
            set
            {
                m_RowIndex = value;
            }
        }

        public int LevelIndex
        {
            get
            {
                return m_LevelIndex;
            }
            set
            {
                m_LevelIndex = value;
            }
        }
  }
}
