/*
 * Holds a pair of ObjectIds, an entity and an action body, assigned only by the internal
 * constructor and never changed afterwards. The entity is public, while the action body is visible
 * only inside this assembly.
 */
using System;

namespace Teigha.DatabaseServices
{
  public class AssocArray
  {
        private ObjectId m_EntityId;

        private ObjectId m_ActionBodyId;

        internal ObjectId ActionBodyId
        {
            get
            {
                return m_ActionBodyId;
            }
        }

        internal AssocArray(ObjectId entity, ObjectId actionBody)
        {
            m_EntityId = entity;
            m_ActionBodyId = actionBody;
        }

        public ObjectId EntityId
        {
            get
            {
                return m_EntityId;
            }
        }

        public void ReplaceItems(ItemLocator[] indices, ObjectIdCollection substEntities, VertexRef basePoint)
        {
            // Both using blocks dispose their argument on exit, substEntities first and then
            // basePoint, even when an exception leaves the block, so callers must not reuse those
            // objects afterwards; a null argument is simply skipped by using.
            using (basePoint)
            {
                using (substEntities)
                {
                    throw new Teigha.Runtime.Exception(Teigha.Runtime.ErrorStatus.NotImplemented);
                }
            }
        }
  }
}
